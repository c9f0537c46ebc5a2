namespace LorlavoUpdate.enums
{
    /// <summary>
    /// Failure statuses of the update steps. A step returns 1 on success and one of these
    /// (always negative) with its error text on failure, so callers test Item1 &lt; 0. The values
    /// named in FunctionDb's section headers are kept (CreateDb -3, AlterUpdateDb -4,
    /// IfExistsUpdateDb -5, RestoreUpdateDb -6/-7, RunSpCreateAndManageOthersSps -17,
    /// RestoreDataBasesInRollBack -19, DeleteTempTables -22, GetAllDbBackup -41); -26 to -28, -42
    /// and -45 are returned as literals by NewFunctionDbs and FunctionDb and are left free here.
    /// </summary>
    public enum RetrunStatus
    {
        CreateUpdateDb = -3,
        AlterUpdateDb = -4,
        IfExists = -5,
        /// <summary>The update database backup file is missing (Constants.UpdateErrorSix).</summary>
        RestoreUpdateDb6 = -6,
        /// <summary>Restoring the update database failed on the server.</summary>
        RestoreUpdateDb7 = -7,
        RunSps = -8,
        RunSpsFromUpdateDb = -9,
        CorrectDb = -10,
        GetInformationFromSystemSetting11 = -11,
        InsertDataFromUpdateToMainDb = -12,
        DropAndCreate = -13,
        CheckExist = -14,
        CheckExistFailed = -15,
        ShrinkFailed = -16,
        RunSpCreateAndManageOthersSps = -17,
        /// <summary>No database to update was found (Constants.UpdateErrorEighteen).</summary>
        GetDbListGetDb = -18,
        RestoreDataBases = -19,
        CreateCommonDbTables = -20,
        Create_UnionSecretariat_DBAccounting_spDeleteLetters = -21,
        DeleteTempTables = -22,
        CreateCommonDbSps = -23,
        TransferAccounting = -24,
        CreateSecDb = -25,
        CorrectChequeParentUnionGuildId = -29,
        BackUpFromDataBasesOfDataBase = -41
    }
}
