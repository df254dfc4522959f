namespace ProtoCmd
{
    /// <summary>
    /// Why the server added money (MoneyChangeClientCmd.action); the main city names three reasons with a tip of
    /// their own. The server's numbers for them are not known from the files: 1 to 3 are placeholders.
    /// </summary>
    public enum AddMoneyAction
    {
        AddMoneyActionVIPFreeClaim = 1,
        AddMoneyActionSignAdditional = 2,
        AddMoneyActionLoginAdditional = 3,
    }
}
