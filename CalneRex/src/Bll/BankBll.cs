using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;

namespace CalneRex.Bll
{
    /// <summary>
    /// Thin layer over BankDal; each call makes its own Dal instance.
    /// </summary>
    public class BankBll
    {
        /// <summary>
        /// واکشی بانک های
        /// </summary>
        /// <returns></returns>
        public List<spBankLoad_Result> GetBanks()
        {
            var bankDal = new BankDal();
            return bankDal.FetchBanks().ToList();
        }

        /// <summary>
        /// واکشی بانک های فعال
        /// </summary>
        /// <returns></returns>
        public List<spBankLoad_Result> GetActiveBanks()
        {
            var bankDal = new BankDal();
            // The null check adds nothing, since IsActive == true already excludes null.
            return bankDal.FetchBanks().Where(b => b.IsActive == true && b.IsActive !=null).ToList();
        }

        /// <summary>
        /// درج بانک
        /// </summary>
        /// <param name="title"></param>
        /// <param name="guildId"></param>
        /// <param name="description"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        public int AddBank(string title, int guildId, string description, bool isActive)
        {
            var bankDal = new BankDal();
            // Returns the integer that InsertBank gives back, unchanged.
            return bankDal.InsertBank(title, guildId, description, isActive);
        }

        /// <summary>
        /// ویرایش بانک
        /// </summary>
        /// <param name="bankId"></param>
        /// <param name="title"></param>
        /// <param name="guildId"></param>
        /// <param name="description"></param>
        /// <param name="isActive"></param>
        public void EditBank(int bankId, string title, int guildId, string description, bool isActive)
        {
            var bankDal = new BankDal();
            bankDal.UpdateBank(bankId, title, guildId, description, isActive);
        }


        /// <summary>
        /// Returns the integer that DeleteBank gives back, unchanged.
        /// </summary>
        public int RemoveBank(int bankId)
        {
            var bankDal = new BankDal();
            return bankDal.DeleteBank(bankId);
        }


    }
}
