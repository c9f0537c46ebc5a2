/*
 * Plain data holders for budget confirmation: registration numbers with a source-site value, a
 * confirmation record for one budget, and a lookup entry paired with a confirmation id.
 */
using System.Data.Entity;
using System;
using CalneRex.Common;
using CalneRex.DataModel;
namespace CalneRex.Dal
{
    public class RegisterdNumbers
    {
        public string BudgetConfirmRoomNumber { get; set; }
        public string BudgetConfirmUnionNumber { get; set; }
        public int BudgetConfirmFromSite { get; set; }

    }
    public class BudgetConfirm
    {
        public int BudgetConfirmId { get; set; }
        public int BudgetID { get; set; }
        /// <summary>
        /// Both dates are nullable, so a confirmation can hold neither, one or both of them.
        /// </summary>
        public DateTime? BudgetConfirmRoomDate { get; set; }
        public DateTime? BudgetConfirmUnionDate { get; set; }
        public string BudgetConfirmRoomNumber { get; set; }
        public string BudgetConfirmUnionNumber { get; set; }
    }
    public class BudgetForSendList
    {
        public int LookupID { get; set; }
        public string LookupName { get; set; }
        public int BudgetConfirmId { get; set; }
    }

}
