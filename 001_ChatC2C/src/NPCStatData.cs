/*
 * Holds base NPC stats for one type and level, with speed narrowed from double to float. The
 * nested NPCStatDataID struct holds the same type and level pair by itself.
 */
using dystopia.protocol.constant;

public class NPCStatData
{
    public NPCType type;
    public int level;
    public int hp;
    public int attack;
    public int defence;
    public int sight;
    public float speed;
    public int atk_speed;

    public NPCStatData(NPCType type, int level, int hp, int attack, int defence, int sight, double speed, int atk_speed)
    {
        this.type = type;
        this.level = level;
        this.hp = hp;
        this.attack = attack;
        this.defence = defence;
        this.sight = sight;
        this.speed = (float)speed;
        this.atk_speed = atk_speed;
    }

    public struct NPCStatDataID
    {
        public NPCType type;
        public int level;
    }
}
