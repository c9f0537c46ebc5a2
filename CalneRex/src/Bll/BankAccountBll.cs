/*
 * Exposes bank-account operations as thin wrappers over BankAccountDal, each method creating its
 * own DAL instance. The one method with logic is GetBankAccounts(type), which turns the fetched
 * accounts into pairs of id and display name and narrows them by a payment-type label. Some labels
 * keep every account; others keep only accounts connected to a card reader or to online payment;
 * an unknown label gives an empty list. The remaining methods return the DAL result unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using CalneRex.Dal;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;

namespace CalneRex.Bll
{
    public class BankAccountBll
    {
        /// <summary>
        /// واکشی حساب گارسان
        /// </summary>
        /// <returns></returns>
        public List<spBankAccountLoad_Result> GetBankAccounts()
        {
            // Uses FetchBankAllAccounts, a different DAL fetch from the FetchBankAccounts call in
            // the filtered overload.
            var bankAccountDal = new BankAccountDal();
            return bankAccountDal.FetchBankAllAccounts();
        }

        /// <summary>
        /// واکشی حساب گارسان
        /// </summary>
        /// <returns></returns>
        public List<BankAccountLoadWithFullName> GetBankAccounts(string type)
        {
            List<BankAccountLoadWithFullName> bankAccounts = new List<BankAccountLoadWithFullName>();
            var bankAccountDal = new BankAccountDal();
            var accounts = bankAccountDal.FetchBankAccounts();

            // The label is matched exactly, with no trimming or case folding; the first two labels
            // and the empty string all give every fetched account.
            switch (type)
            {
                case "فیش نقدی":
                case "تسویه از قبل":
                    // The display name is the bank name followed by the account number in
                    // brackets, e.g. bank Alpha with account 1234 gives Alpha [1234].
                    bankAccounts = accounts.Select(ba => new BankAccountLoadWithFullName()
                    {
                        BankAccountID = ba.BankAccountID,
                        FullBankAccountName = string.Format("{0} [{1}]", ba.BankName, ba.AccountNumber)
                    }).ToList();
                    break;

                case "کارت\u200Cخوان":
                    // Keeps only accounts linked to a card reader. .Value needs ConnectedToPos set
                    // on every fetched row, since a null flag throws InvalidOperationException
                    // while the list is built.
                    bankAccounts = accounts.Where(ba => ba.ConnectedToPos.Value == true).Select(ba =>
                        new BankAccountLoadWithFullName()
                        {
                            BankAccountID = ba.BankAccountID,
                            FullBankAccountName = string.Format("{0} [{1}]", ba.BankName, ba.AccountNumber)
                        }).ToList();
                    break;

                case "اینترنتی":
                    // Applies the same filter on ConnectedToVPos for the online-payment label,
                    // with the same need for a non-null flag.
                    bankAccounts = accounts.Where(ba => ba.ConnectedToVPos.Value == true).Select(ba =>
                        new BankAccountLoadWithFullName()
                        {
                            BankAccountID = ba.BankAccountID,
                            FullBankAccountName = string.Format("{0} [{1}]", ba.BankName, ba.AccountNumber)
                        }).ToList();
                    break;

                case "":
                    bankAccounts = accounts.Select(ba => new BankAccountLoadWithFullName()
                    {
                        BankAccountID = ba.BankAccountID,
                        FullBankAccountName = string.Format("{0} [{1}]", ba.BankName, ba.AccountNumber)
                    }).ToList();
                    break;
                // An unrecognized label returns the empty list created at the start, never null.
                default:
                    return bankAccounts;
            }

            return bankAccounts;

        }

        /// <summary>
        /// صحت-سنجی حساب بانکی 
        /// </summary>
        /// <param name="guildId"></param>
        /// <param name="accountNumber"></param>
        /// <returns></returns>
        public bool ValidateAccountNumberExist(int guildId, string accountNumber)
        {
            var bankAccountDal = new BankAccountDal();
            // The result comes straight from CheckAccountNumberExist for this guild and account
            // number.
            return bankAccountDal.CheckAccountNumberExist(guildId, accountNumber);
        }

        /// <summary>
        /// درج حساب بانکی
        /// </summary>
        /// <param name="bankId"></param>
        /// <param name="guildId"></param>
        /// <param name="branchName"></param>
        /// <param name="branchCode"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="address"></param>
        /// <param name="accountNumber"></param>
        /// <param name="accountTypeId"></param>
        /// <param name="initialCash"></param>
        /// <param name="connectedToPos"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        public int AddBankAccount(int bankId, int guildId, string branchName, string branchCode, string phoneNumber,
            string address, string accountNumber, int accountTypeId, decimal initialCash, bool connectedToPos, bool connectedToVPos, int accountHeadingId,bool isActive)
        {
            var bankAccountDal = new BankAccountDal();
            // Arguments are forwarded in the same order, including both connection flags and the
            // linked accounting heading id; the int result is the DAL's.
            return bankAccountDal.InsertBankAccount(bankId, guildId, branchName, branchCode, phoneNumber, address,
                accountNumber, accountTypeId, initialCash,connectedToPos, connectedToVPos, accountHeadingId, isActive);
        }

        /// <summary>
        /// صحت-سنجی حساب بانکی 
        /// </summary>
        /// <param name="bankAccountId"></param>
        /// <param name="guildId"></param>
        /// <param name="accountNumber"></param>
        /// <returns></returns>
        public bool ValidateAccountNumberExist(int bankAccountId, int guildId, string accountNumber)
        {
            var bankAccountDal = new BankAccountDal();
            // This overload also passes the bank account's own id to the DAL check, unlike the
            // guild-and-number form above.
            return bankAccountDal.CheckAccountNumberExist(bankAccountId, guildId, accountNumber);
        }

        /// <summary>
        /// ویرایش حساب بانکی
        /// </summary>
        /// <param name="bankAccountId"></param>
        /// <param name="bankId"></param>
        /// <param name="guildId"></param>
        /// <param name="branchName"></param>
        /// <param name="branchCode"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="address"></param>
        /// <param name="accountNumber"></param>
        /// <param name="accountTypeId"></param>
        /// <param name="initialCash"></param>
        /// <param name="connectedToPos"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        public int EditBnakAccount(int bankAccountId, int bankId, int guildId, string branchName, string branchCode,
            string phoneNumber, string address, string accountNumber, int accountTypeId, decimal initialCash,
            bool connectedToPos, bool connectedToVPos, int accountHeadingId, bool isActive)
        {
            var bankAccountDal = new BankAccountDal();
            return bankAccountDal.UpdateBankAccount(bankAccountId, bankId, guildId, branchName, branchCode, phoneNumber,
                address, accountNumber, accountTypeId, initialCash, connectedToPos,
                connectedToVPos, accountHeadingId, isActive);
        }

        /// <summary>
        /// حذف حساب بانکی
        /// </summary>
        /// <param name="bankAccountId"></param>
        /// <returns></returns>
        public ObjectResult<int?> RemoveBankAccount(int bankAccountId)
        {
            var bankAccountDal = new BankAccountDal();
            // Returns the stored procedure's ObjectResult unread; a result of this type can be
            // enumerated only once, so the caller should read its values a single time.
            return bankAccountDal.DeleteBankAccount(bankAccountId);
        }

    }
}
