/*
 * Printer error codes; None is -1 and failures start at 1.
 */
namespace RalmeLin.General
{
    public enum ErrBLEPrinter
    {
        None = -1,
        FailChangeBLEState = 1,
        FailDetectPrinter = 2,
        FailWritingChar = 3,
    }
}
