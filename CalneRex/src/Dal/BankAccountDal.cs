/*
 * Reads and writes bank accounts through stored procedures and LINQ queries on the shared EF
 * context. The duplicate checks let a caller test an account number before calling the insert or
 * update procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.Common;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;

namespace CalneRex.Dal
{
    public class BankAccountDal
    {
        public List<spBankAccountLoad_Result> FetchBankAccounts()
        {
            // The result of the procedure is filtered in memory, so every row is read and then
            // only rows whose `IsActive` equals true are kept.
            return CommonDbUtilities.Db.spBankAccountLoad().Where(o=>o.IsActive==true).ToList();
        }

        public List<spBankAccountLoad_Result> FetchBankAllAccounts()
        {
            return CommonDbUtilities.Db.spBankAccountLoad().ToList();
        }

        /// <summary>
        /// Returns true when no account that is not deleted in this guild has the number, that is,
        /// when the number is free to use. Soft-deleted accounts do not block reuse.
        /// </summary>
        public bool CheckAccountNumberExist(int guildId, string accountNumber)
        {
            return (CommonDbUtilities.Db.BankAccounts.FirstOrDefault(
                        ba => ba.AccountNumber == accountNumber && ba.GuildID == guildId && ba.IsDeleted == false) == null);
        }

        public int InsertBankAccount(int bankId,
            int guildId,
            string branchName,
             string branchCode,
            string phoneNumber,
            string address,
             string accountNumber,
             int accountTypeId,
            decimal initialCash,
            bool connectedToPos, 
            bool connectedToVPos, 
            int accountHeadingId,
            bool isActive)
        {
            // The procedure fills the `ID` output with the new account's id.
            System.Data.Entity.Core.Objects.ObjectParameter bankAccountID = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(int));
            CommonDbUtilities.Db.spBankAccountInsert(bankId, guildId, branchName, branchCode, phoneNumber, address, accountNumber, accountTypeId, initialCash,connectedToPos, connectedToVPos, accountHeadingId, isActive, bankAccountID);
            return Convert.ToInt32(bankAccountID.Value);
        }

        /// <summary>
        /// Update variant of the check. It leaves out the account being edited, so saving an
        /// account with its own unchanged number still returns true.
        /// </summary>
        public bool CheckAccountNumberExist(int bankAccountId, int guildId, string accountNumber)
        {
            return (CommonDbUtilities.Db.BankAccounts.FirstOrDefault(
                        ba => ba.AccountNumber == accountNumber && ba.GuildID == guildId && ba.BankAccountID != bankAccountId&& ba.IsDeleted == false) == null);
        }

        public int UpdateBankAccount(int bankAccountId, int bankId,
            int guildId,
            string branchName,
             string branchCode,
            string phoneNumber,
            string address,
             string accountNumber,
             int accountTypeId,
            decimal initialCash,
            bool connectedToPos,
            bool connectedToVPos,
            int  accountHeadingId,
            bool isActive)
        {
            // Whatever the update procedure writes to `ID` is returned as it stands.
            System.Data.Entity.Core.Objects.ObjectParameter newBankAccountId = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(int));
            CommonDbUtilities.Db.spBankAccountUpdate(bankAccountId,bankId, guildId, branchName, branchCode, phoneNumber, address, accountNumber, accountTypeId, initialCash, connectedToPos, connectedToVPos, accountHeadingId, isActive, newBankAccountId);
            return Convert.ToInt32(newBankAccountId.Value);
        }

        public ObjectResult<Nullable<int>> DeleteBankAccount(int bankAccountId)
        {
            // The procedure's rows are handed back unread; an `ObjectResult` can be enumerated
            // only once.
            return CommonDbUtilities.Db.spBankAccountDelete(bankAccountId);
        }

        public int CheckIfUseBankAccountInChequeGroup(int bankAccountId)
        {
            var sql = "select count(1) from ChequeGroup where BankAccountID = @p0";
            // `@p0` binds to `bankAccountId`. `COUNT` always yields one row, so the result is the
            // number of cheque groups that use the account, with 0 meaning none.
            return CommonDbUtilities.Db.Database.SqlQuery<int>(sql, bankAccountId).FirstOrDefault();
        }


    }


    /// <summary>
    /// Flat shape of one bank-account row together with display text for the bank, the account
    /// type, the heading and a composed full name.
    /// </summary>
    public class BankAccountLoadWithFullName
    {
        public int BankAccountID { get; set; }
        public Nullable<int> BankID { get; set; }
        public string BankName { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string BranchName { get; set; }
        public string BranchCode { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string AccountNumber { get; set; }
        public Nullable<int> AccountTypeID { get; set; }
        public string AccountType { get; set; }
        public Nullable<decimal> InitialCash { get; set; }
        public Nullable<bool> ConnectedToPos { get; set; }
        public Nullable<int> AccountHeadingID { get; set; }
        public string DetailesAccountHeading { get; set; }
        public Nullable<bool> IsActive { get; set; }

        public Nullable<bool> ConnectedToVPos { get; set; }

        public string FullBankAccountName { get; set; }

    }




}
