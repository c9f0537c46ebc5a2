namespace CalneRex.Bll
{
    /// <summary>
    /// Stands for the AccountHeaddings table where its name is written into the audit log
    /// (nameof(AccountHeaddings)); the rows themselves are DataModel.AccountHeadding.
    /// </summary>
    public static class AccountHeaddings
    {
    }
}
