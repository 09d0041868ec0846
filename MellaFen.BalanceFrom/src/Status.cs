namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// Result of a scale command (tare, zero, clear tare). None means the model has no such command
    /// or the library did not confirm it.
    /// </summary>
    public enum Status
    {
        None,
        Success,
        Error
    }
}
