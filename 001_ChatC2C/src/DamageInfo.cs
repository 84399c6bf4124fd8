/// <summary>
/// One hit's damage as the damage number shows it.
/// </summary>
public class DamageInfo
{
    public int damage;
    public bool isCritical;
    public DamageTypes damageType;
    public MesType mestype;
}
