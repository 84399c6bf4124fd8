/// <summary>
/// Plain holder pairing a chain id with a buff count and a float buff amount, all set by its
/// constructor.
/// </summary>
public class ACTChain
{
    public int ChainId;
    public int BuffCount;
    public float BuffAmount;

    public ACTChain(int chainId, int buffCount, float buffAmount)
    {
        ChainId = chainId;
        BuffCount = buffCount;
        BuffAmount = buffAmount;
    }
}
