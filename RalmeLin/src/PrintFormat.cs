/// <summary>
/// Five print layouts numbered 0 to 4; the other names are aliases, for example PrintFormat58mm
/// equals ValetPayNow (1).
/// </summary>
public enum PrintFormat
{
    ValetPayLater = 0,
    ValetPayNow = 1,
    ValetComplete = 2,
    PenaltySummon = 3,
    PenaltyComplete = 4,
    DEFAULT = ValetPayLater,
    DEFAULTA = ValetPayNow,
    DEFAULT_USERNAME = PenaltySummon,
    PrintFormat80mm = ValetPayLater,
    PrintFormat58mm = ValetPayNow,
    PrintFormat80mmCash = PenaltySummon
}
