/*
 * Manages banks and, for each bank account, the spreadsheet column settings. The settings live in
 * a `BackExcellSetting` table inside the financial database named by `CommonBll.FinancialDbName`.
 * Bank insert and delete read output parameters from their procedures. The settings methods wrap
 * each call in try/catch and report through a return object whose `Code` is 1 on success and
 * negative on failure, with the exception text placed in `Message`.
 */
using System;
using System.Linq;
using CalneRex.Common;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;
using CalneRex.Dal.SecretariatDal;

namespace CalneRex.Dal
{
    public class BankDal
    {
        public object Commonutile { get; private set; }

        public ObjectResult<spBankLoad_Result> FetchBanks()
        {
            return CommonDbUtilities.Db.spBankLoad();
        }

        public int InsertBank(string title, int guildId, string description, bool isActive)
        {
            // The procedure writes the new bank's id into the `bankid` output.
            System.Data.Entity.Core.Objects.ObjectParameter bankId = new System.Data.Entity.Core.Objects.ObjectParameter("bankid", typeof(int));
            CommonDbUtilities.Db.spBankInsert(title, guildId, description, isActive, bankId);
            return Convert.ToInt32(bankId.Value);
        }

        public void UpdateBank(int bankId, string title, int guildId, string description, bool isActive)
        {
            CommonDbUtilities.Db.spBankUpdate(bankId, title, guildId, description, isActive);
        }

        public int DeleteBank(int bankId)
        {
            System.Data.Entity.Core.Objects.ObjectParameter done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));
            CommonDbUtilities.Db.spBankDelete(bankId, done);
            // The `Done` output is returned as the procedure set it.
            return Convert.ToInt32(done.Value);
        }

        /// <summary>
        /// Saves all twelve column strings plus the account id through one insert procedure. Any
        /// exception gives `Code` -1 and the bare exception message, with no prefix added.
        /// </summary>
        public SeReturnValue SaveBankExcellSetting(ExcellSetting excellSetting)
        {
            SeReturnValue rt = new SeReturnValue
            {
                Code = 1,
                Message = CalneRex.Bll.CommonBll.SuccessfulMessage
            };
            try
            {
               CommonDbUtilities.Db.spBanckExcellSettingInsert(excellSetting.ColDateAdr,
                    excellSetting.ColDateText, excellSetting.ColCreditAdr, excellSetting.ColCreditText,
                    excellSetting.ColDebitAdr, excellSetting.ColDebitText, excellSetting.ColPaymentNumAdr,
                    excellSetting.ColPaymentNumText, excellSetting.ColChequeAdr, excellSetting.ColChequeText,
                    excellSetting.ColDescAdr, excellSetting.ColDescText, excellSetting.BankAccountID);

            }
            catch (Exception e)
            {
                rt.Code = -1;
                rt.Message = e.Message;

            }

            return rt;
        }

        public ReturnValueByList LoadBankExcellSetting(int id)
        {
            ReturnValueByList rt = new ReturnValueByList
            {
                Code = 1,
                Message = CalneRex.Bll.CommonBll.SuccessfulMessage
            };

            try
            {
                // The table is named through the financial database name so the query reaches it
                // from the current connection. The column list matches `ExcellSetting` property
                // names, because SqlQuery maps columns to properties by name.
                var sql = @"select   [ColDateAdr],[ColDateText],[ColCreditAdr],[ColCreditText],[ColDebitAdr],[ColDebitText],[ColPaymentNumAdr],
                                      [ColPaymentNumText],[ColChequeAdr],[ColChequeText],[ColDescAdr],[ColDescText],[BankAccountID]  from " + Bll.CommonBll.FinancialDbName+@".[dbo].[BackExcellSetting] where BankAccountID = @p0";
                // When the account has no settings row, `Data` is null while `Code` stays 1, so
                // callers must check `Data` as well as `Code`.
                rt.Data = CommonDbUtilities.Db.Database.SqlQuery<ExcellSetting>(sql, id).FirstOrDefault();
            }
            catch (Exception e)
            {
                rt.Code = -1;
                rt.Message = e.Message;
                rt.Data = null;
            }
            return rt;
        }
        public SeReturnValue DeleteBankExcellSetting(int id)
        {
            SeReturnValue rt = new SeReturnValue
            {
                Code = 1,
                Message = CalneRex.Bll.CommonBll.SuccessfulMessage
            };
            try
            {
                // The id is an int and is concatenated directly, because this statement goes
                // through ADO.NET rather than a parameterised EF query.
                var sql = @"delete  from " + Bll.CommonBll.FinancialDbName + @".[dbo].[BackExcellSetting]  where BankAccountID = " + id;
                var rs = CommonUtile.RunQueryByAdo(sql);
                // Three outcomes are possible: 1 when the helper reports success, -2 when it
                // returns false, and -1 when an exception was thrown.
                rt.Code = rs ? 1 : -2;
                rt.Message = rs ? CalneRex.Bll.CommonBll.SuccessfulMessage : CalneRex.Bll.CommonBll.UnSuccessfulMessage;
                
            }
            catch (Exception e)
            {
                rt.Code = -1;
                rt.Message = e.Message;

            }

            return rt;
        }
    }

    /// <summary>
    /// Holds one settings row: for each of six fields (date, credit, debit, payment number, cheque
    /// and description) an `Adr` string and a `Text` string, keyed by `BankAccountID`. The property
    /// names must stay equal to the table's column names for LoadBankExcellSetting to fill them.
    /// </summary>
    public class ExcellSetting
    {
        public string ColDateAdr { get; set; }
        public string ColDateText { get; set; }
        public string ColCreditAdr { get; set; }
        public string ColCreditText { get; set; }
        public string ColDebitAdr { get; set; }
        public string ColDebitText { get; set; }
        public string ColPaymentNumAdr { get; set; }
        public string ColPaymentNumText { get; set; }
        public string ColChequeAdr { get; set; }
        public string ColChequeText { get; set; }
        public string ColDescAdr { get; set; }
        public string ColDescText { get; set; }
        public int BankAccountID { get; set; }
    }
}
