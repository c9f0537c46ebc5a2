/*
 * Saves, loads and soft-deletes legal agent definitions, each built from one header row, a set of
 * detail rows and a set of linked employees. Inserts and updates go through stored procedures on
 * CommonDbUtilities.Db, and new ids come back through output parameters. Deletes and the usage
 * check instead build SQL text and run it through CommonUtile.RunQuery or Database.SqlQuery. The
 * grid methods take the header id as an argument, so the header's id must be known before its rows
 * are written. A failure caught inside a method sets Code to -1 and Message to the exception text.
 */
using Telerik.WinControls.UI; using CalneRex.Dal.SecretariatDal; namespace CalneRex.Dal.Salary
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using CalneRex.Common;
    using CalneRex.DataModel;
    using CalneRex.Dal.SecretariatDal;
    using Telerik.WinControls.UI;
    using CalneRex.Bll;
    using System.Data.SqlClient;

    /// <summary>
    /// Has no fields; every method works through CommonDbUtilities.Db or CommonUtile.
    /// </summary>
    class AgentDal
    {
        #region LegalAgentHeader

        /// <summary>
        /// Sends the header fields in the procedure's parameter order and returns, as Code, the id
        /// the procedure writes to the LegalAgentHeaderId output parameter. The LegalAgentHeaderId
        /// on the input object is not sent.
        /// </summary>
        public ReturnValue SaveLegalAgentHeader(LegalAgentHeader agentHeader)
        {
            var returnValue = new ReturnValue();
            try
            {
                var id = new ObjectParameter("LegalAgentHeaderId", typeof(int));
                CommonDbUtilities.Db.SpInsertLegalAgentHeader(agentHeader.LegalAgentName, agentHeader.CalcWageLkpType, agentHeader.BaseDailyWage, agentHeader.WorkDayInWeek,
                    agentHeader.DailyWage, agentHeader.OverTimeWork, agentHeader.OverTimeWorkType, agentHeader.OverTimeHasInsurence, agentHeader.AbsenceTimeWork, agentHeader.AbsenceTimeWorkType
                    , agentHeader.VacationWithoutPay, agentHeader.VacationWithoutPayType, agentHeader.InsurencePercentage, agentHeader.InsurenceHasTax,
                    agentHeader.TaxPercentage, agentHeader.TaxExempt, agentHeader.MontHourWork, agentHeader.DayHourWork, agentHeader.BaseHourWage,
                    agentHeader.IsBaseHourWage, agentHeader.ObligationHour, agentHeader.IsObligationHour, id);

                returnValue.Code = Convert.ToInt32(id.Value);
            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes each grid row as a detail of headerId, one row at a time. It stops at the first
        /// row whose Code is zero or less and returns that result; rows written before it stay
        /// written. An empty grid returns Code 1 without touching the database.
        /// </summary>
        public ReturnValue SaveLegalAgentDetailByList(RadGridView gridView, int headerId)
        {
            ReturnValue returnValue = new ReturnValue { Code = 1 };
            // One object serves every row; each field is overwritten for the row before the save
            // call.
            LegalAgentDetail agentDetail = new LegalAgentDetail();
            for (int i = 0; i < gridView.RowCount; i++)
            {
                agentDetail.LegalAgentHeaderId = headerId;
                agentDetail.LegalAgentDetailId = gridView.Rows[i].Cells["LegalAgentDetailIdColumn"].Value.MyStrToInt();
                agentDetail.LegalAgentLkpId = gridView.Rows[i].Cells["LegalAgentLkpIdColumn"].Value.MyStrToInt();
                agentDetail.Amount = gridView.Rows[i].Cells["AmountColumn"].Value.MyStrToDecimal();
                agentDetail.AmountType = gridView.Rows[i].Cells["AmountTypeIdColumn"].Value.MyStrToInt();
                agentDetail.HasInsurence = gridView.Rows[i].Cells["HasInsurenceColumn"].Value.MyStrToInt();
                agentDetail.HasTax = gridView.Rows[i].Cells["HasTaxColumn"].Value.MyStrToInt();
                agentDetail.EffectiveBaseWage = gridView.Rows[i].Cells["EffectiveBaseWageColumn"].Value.MyStrToInt();
                // An empty description cell with a null value is read as an empty string.
                agentDetail.Description = Convert.ToString(gridView.Rows[i].Cells["DescriptionColumn"].Value);

                // A detail id of 0 means a new row. For example, rows with ids 0, 14, 0 give
                // insert, update, insert; if the update returns 0, the loop ends there and the
                // third row is never written.
                returnValue = agentDetail.LegalAgentDetailId == 0 ? SaveLegalAgentDetail(agentDetail) : UpdateLegalAgentDetail(agentDetail);
                if (returnValue.Code <= 0)
                    return returnValue;

            }
            return returnValue;
        }

        /// <summary>
        /// Returns the procedure's output id as Code. An output of -2 is paired with a fixed
        /// user-facing message, and any other value passes through unchanged.
        /// </summary>
        public ReturnValue SaveLegalAgentDetail(LegalAgentDetail agentDetail)
        {
            var returnValue = new ReturnValue();
            try
            {
                var id = new ObjectParameter("LegalAgentDetailId", typeof(int));
                CommonDbUtilities.Db.SpInsertLegalAgentDetail(agentDetail.LegalAgentHeaderId, agentDetail.LegalAgentLkpId, agentDetail.Amount,
                    agentDetail.AmountType, agentDetail.HasInsurence, agentDetail.HasTax, agentDetail.EffectiveBaseWage, agentDetail.Description, id);

                returnValue.Code = Convert.ToInt32(id.Value);
                if (returnValue.Code == -2)
                {
                    returnValue.Message = "نام وارده تکراری می باشد";
                }

            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Unlike the detail loop, this loop does not stop on a failed row. The returned code
        /// is that of the first failed row, else the last row, or -1 if an exception ends the loop early.
        /// </summary>
        public ReturnValue SaveLegalAgentPersonByList(RadGridView gridView, int headerId)
        {
            ReturnValue returnValue = new ReturnValue { Code = 1 };
            try
            {
                LegalAgentEmployee agentEmployee = new LegalAgentEmployee();
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    agentEmployee.LegalAgentEmployeeId = gridView.Rows[i].Cells["LegalAgentEmployeeIdColumn"].Value.MyStrToInt();
                    // The cell is read as decimal and cast to long, which drops any fraction:
                    // 1234.9 becomes 1234.
                    agentEmployee.PersonId = (long)gridView.Rows[i].Cells["PersonIDColumn"].Value.MyStrToDecimal();
                    agentEmployee.LegalAgentHeaderId = headerId;

                    var rowValue = agentEmployee.LegalAgentEmployeeId == 0 ? SaveLegalAgentPerson(agentEmployee) : UpdateLegalAgentPerson(agentEmployee);
                    if (returnValue.Code > 0)
                        returnValue = rowValue;
                }
            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = ex.Message;
            }


            return returnValue;
        }
        /// <summary>
        /// Code starts at 1, is replaced by the LegalAgentEmployeeId output on success, and becomes
        /// -1 with the message if the call throws.
        /// </summary>
        public ReturnValue SaveLegalAgentPerson(LegalAgentEmployee agentEmployee)
        {
            var returnValue = new ReturnValue { Code =1};
            try
            {
                var id = new ObjectParameter("LegalAgentEmployeeId", typeof(int));
                CommonDbUtilities.Db.SpInsertLegalAgentEmployee(agentEmployee.LegalAgentHeaderId, agentEmployee.PersonId, id);
                returnValue.Code = Convert.ToInt32(id.Value);

            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = ex.Message;
            }

            return returnValue;
        }

        // ویرایش
        public ReturnValue UpdateLegalAgentHeader(LegalAgentHeader agentHeader)
        {
            var returnValue = new ReturnValue();
            try
            {
                // The header is matched by LegalAgentHeaderId and takes the same field list as the
                // insert; Code is whatever the procedure writes to the Id output parameter.
                var id = new ObjectParameter("Id", typeof(int));
                CommonDbUtilities.Db.SpUpdateLegalAgentHeader(agentHeader.LegalAgentHeaderId, agentHeader.LegalAgentName, agentHeader.CalcWageLkpType, agentHeader.BaseDailyWage, agentHeader.WorkDayInWeek,
                    agentHeader.DailyWage, agentHeader.OverTimeWork, agentHeader.OverTimeWorkType, agentHeader.OverTimeHasInsurence, agentHeader.AbsenceTimeWork, agentHeader.AbsenceTimeWorkType
                    , agentHeader.VacationWithoutPay, agentHeader.VacationWithoutPayType, agentHeader.InsurencePercentage, agentHeader.InsurenceHasTax,
                    agentHeader.TaxPercentage, agentHeader.TaxExempt, agentHeader.MontHourWork, agentHeader.DayHourWork, agentHeader.BaseHourWage,
                    agentHeader.IsBaseHourWage, agentHeader.ObligationHour, agentHeader.IsObligationHour, id);

                returnValue.Code = Convert.ToInt32(id.Value);
            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// The row is matched by LegalAgentDetailId, passed last. Code is the int the update call
        /// returns directly, and -2 gets the same fixed message as the insert.
        /// </summary>
        public ReturnValue UpdateLegalAgentDetail(LegalAgentDetail agentDetail)
        {
            ReturnValue returnValue = new ReturnValue();
            try
            {
                returnValue.Code = CommonDbUtilities.Db.SpUpdateLegalAgentDetail(agentDetail.LegalAgentHeaderId, agentDetail.LegalAgentLkpId, agentDetail.Amount,
                     agentDetail.AmountType, agentDetail.HasInsurence, agentDetail.HasTax, agentDetail.EffectiveBaseWage, agentDetail.Description, agentDetail.LegalAgentDetailId);
                if (returnValue.Code == -2)
                {
                    returnValue.Message = "نام وارده تکراری می باشد";

                }
            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Code is the int the update call returns, or -1 with the message if it throws.
        /// </summary>
        public ReturnValue UpdateLegalAgentPerson(LegalAgentEmployee agentEmployee)
        {
            var returnValue = new ReturnValue { Code = 1 };
            try
            {
                returnValue.Code = CommonDbUtilities.Db.SpUpdateLegalAgentEmployee(agentEmployee.LegalAgentEmployeeId, agentEmployee.LegalAgentHeaderId, agentEmployee.PersonId);

            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Marks detail rows deleted from a comma-separated id list. Null or empty input, or a list
        /// with no numeric entry, runs no query.
        /// </summary>
        public void UpdateDeletedRowsStatus(string ids)
        {
            if (!string.IsNullOrEmpty(ids))
            {
                var safeIds = ToSafeIdList(ids);
                if (safeIds.Length == 0)
                    return;
                var sqlUpdate = @"update [dbo].[LegalAgentDetail] set IsDeleted = 1 where [LegalAgentDetailId] in (" + safeIds + ")";

                CommonUtile.RunQuery(sqlUpdate);


            }
        }

        /// <summary>
        /// Same filtering and soft delete as UpdateDeletedRowsStatus, applied to LegalAgentEmployee
        /// rows.
        /// </summary>
        public void UpdatePersonDeletedRowsStatus(string ids)
        {
            if (!string.IsNullOrEmpty(ids))
            {
                var safeIds = ToSafeIdList(ids);
                if (safeIds.Length == 0)
                    return;
                var sqlUpdate = @"update [dbo].[LegalAgentEmployee] set IsDeleted = 1 where [LegalAgentEmployeeId] in (" + safeIds + ")";

                CommonUtile.RunQuery(sqlUpdate);


            }
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only the parts that parse as long, rejoined
        /// with commas, so that only numbers reach the IN list. For example " 5, abc,9," yields
        /// "5,9", and "x" yields an empty string, which both callers treat as nothing to do.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            long parsed;
            return string.Join(",", ids.Split(',').Select(s => s.Trim()).Where(s => long.TryParse(s, out parsed)));
        }

        /// <summary>
        /// Returns the first row the procedure yields for the id, or null when it yields none.
        /// </summary>
        public SpLoadLegalAgentHeader_Result LoadLegalAgentHeader(int id)
        {
            var data = CommonDbUtilities.Db.SpLoadLegalAgentHeader(id).FirstOrDefault();
            return data;
        }

        /// <summary>
        /// Calls the same procedure with 0 and keeps every row, whereas LoadLegalAgentHeader keeps
        /// only the first.
        /// </summary>
        public List<SpLoadLegalAgentHeader_Result> LoadLegalAgent()
        {
            var data = CommonDbUtilities.Db.SpLoadLegalAgentHeader(0).ToList();
            return data;
        }

        public List<SpLoadLegalAgentDetail_Result> LoadLegalAgentDetail(int id)
        {
            var data = CommonDbUtilities.Db.SpLoadLegalAgentDetail(id).ToList();
            return data;
        }

        public List<SpLoadLegalAgentEmployee_Result> LoadLegalAgentEmployee(int id)
        {
            var data = CommonDbUtilities.Db.SpLoadLegalAgentEmployee(id).ToList();
            return data;
        }

        /// <summary>
        /// Soft-deletes the whole agent in one batch: its details, then its employee links, then
        /// the header. Each statement is matched by LegalAgentHeaderId and qualified with
        /// CommonBll.FinancialDbName. Code stays 1 unless the batch throws; payment usage is
        /// reported separately by CheckIfLegalUsed.
        /// </summary>
        public ReturnValue DeleteAgent(int id)
        {
            var returnValue = new ReturnValue { Code = 1 };
            try
            {
                var sqlDelete = @"  update " + CommonBll.FinancialDbName + @".[dbo].[LegalAgentDetail] set IsDeleted = 1 where [LegalAgentHeaderId] =  " + id + @"  update " + CommonBll.FinancialDbName + @".[dbo].[LegalAgentEmployee] set IsDeleted = 1 where [LegalAgentHeaderId] = " + id + @"
                         update  " + CommonBll.FinancialDbName + @".[dbo].[LegalAgentHeader] set IsDeleted = 1 where [LegalAgentHeaderId] =  " + id;

                CommonUtile.RunQuery(sqlDelete);
            }
            catch (Exception e)
            {
                returnValue.Code = -1;
                returnValue.Message = e.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Code is the count of payment headers that reference this agent and are not marked
        /// deleted, where a null IsDeleted counts as live. So 0 means unused, a positive value
        /// means in use, and -1 means the query failed.
        /// </summary>
        public ReturnValue CheckIfLegalUsed(int id)
        {
            var returnValue = new ReturnValue { Code = 1 };
            try
            {
                var sqlSelect = @"select count(1) from SalaryPaymentHedear where  isnull(IsDeleted,0) = 0 and  LegalAgentHeaderId = " + id;

                returnValue.Code = CommonDbUtilities.Db.Database.SqlQuery<int>(sqlSelect).FirstOrDefault();
            }
            catch (Exception e)
            {
                returnValue.Code = -1;
                returnValue.Message = e.Message;
            }

            return returnValue;
        }

        #endregion
    }

    /// <summary>
    /// Carries the values for the header insert and update procedures. LegalAgentHeaderId is read
    /// only by the update, since the insert returns the new id.
    /// </summary>
    public class LegalAgentHeader
    {
        public int LegalAgentHeaderId { get; set; }

        public string LegalAgentName { get; set; }

        public int CalcWageLkpType { get; set; }

        public decimal BaseDailyWage { get; set; }

        public int WorkDayInWeek { get; set; }

        public decimal DailyWage { get; set; }

        public decimal OverTimeWork { get; set; }

        public int OverTimeWorkType { get; set; }

        public int OverTimeHasInsurence { get; set; }

        public decimal AbsenceTimeWork { get; set; }

        public int AbsenceTimeWorkType { get; set; }

        public decimal VacationWithoutPay { get; set; }

        public int VacationWithoutPayType { get; set; }

        public decimal InsurencePercentage { get; set; }

        public int InsurenceHasTax { get; set; }

        public decimal TaxPercentage { get; set; }

        public decimal TaxExempt { get; set; }

        public int MontHourWork { get; set; }

        public decimal DayHourWork { get; set; }

        public decimal BaseHourWage { get; set; }

        public int IsBaseHourWage { get; set; }

        public int ObligationHour { get; set; }

        public int IsObligationHour { get; set; }
    }

    /// <summary>
    /// One detail line read from the grid. A LegalAgentDetailId of 0 makes
    /// SaveLegalAgentDetailByList insert it, and any other value updates that row.
    /// </summary>
    public class LegalAgentDetail
    {
        public int LegalAgentDetailId { get; set; }

        public int LegalAgentHeaderId { get; set; }

        public int LegalAgentLkpId { get; set; }

        public decimal Amount { get; set; }

        public int AmountType { get; set; }

        public int HasInsurence { get; set; }

        public int HasTax { get; set; }

        public int EffectiveBaseWage { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Links a person to an agent header. A LegalAgentEmployeeId of 0 selects insert in
    /// SaveLegalAgentPersonByList; any other value selects update.
    /// </summary>
    public class LegalAgentEmployee
    {
        public int LegalAgentEmployeeId { get; set; }

        public int LegalAgentHeaderId { get; set; }

        public long PersonId { get; set; }
    }
}
