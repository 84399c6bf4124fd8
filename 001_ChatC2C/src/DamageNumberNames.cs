/// <summary>
/// The children of the damage number prefab, one per number of digits; DamageObject finds each
/// child by this name and keeps it at this index.
/// </summary>
public enum DAMAGEPREFAB
{
    DAMAGEPREFAB_ONEDIGIT = 0,
    DAMAGEPREFAB_TWODIGIT,
    DAMAGEPREFAB_THREEDIGIT,
    DAMAGEPREFAB_FOURDIGIT,
    DAMAGEPREFAB_FIVEDIGIT,
    DAMAGEPREFAB_SIXDIGIT,
}

/// <summary>
/// The digit sprites inside a damage number child, from the lowest digit up.
/// </summary>
public enum DSPRNUMBERNAME
{
    dspr_number1 = 0,
    dspr_number2,
    dspr_number3,
    dspr_number4,
    dspr_number5,
    dspr_number6,
}

/// <summary>
/// The atlas sprites of the digits 0 to 9, by digit.
/// </summary>
public enum NUMBERNAME
{
    num_0 = 0,
    num_1,
    num_2,
    num_3,
    num_4,
    num_5,
    num_6,
    num_7,
    num_8,
    num_9,
}
