/*
 * Saves, updates and loads property office records through stored procedures on the shared
 * CommonDbUtilities.Db context, with PropertyOfficeCalss carrying the field values. Save and
 * update stamp each write with CommonBll.CurrentUserId and return an int output parameter: the
 * procedure's "id" output on save and its "done" output on update.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using CalneRex.Bll;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    class PropertyOfficeDal
    {
        public int SavePropertyOffice(PropertyOfficeCalss propertyOffice)
        {
            var outputId = new ObjectParameter("id", typeof (int));
            CommonDbUtilities.Db.spInsertPropertyOffice(propertyOffice.Name
                ,propertyOffice.Serial, propertyOffice.Code,propertyOffice.Date
                ,propertyOffice.Kepperid,propertyOffice.Desc, propertyOffice.Sender,propertyOffice.VoucherNo,propertyOffice.Amount, CommonBll.CurrentUserId,outputId);
            return Convert.ToInt32(outputId.Value);
        }
        public int UpdatePropertyOffice(PropertyOfficeCalss propertyOffice)
        {
            var outputId = new ObjectParameter("done", typeof (int));
            // Unlike the insert call, the record's Id is passed here, between Sender and
            // VoucherNo.
            CommonDbUtilities.Db.spupdatePropertyOffice(propertyOffice.Name
                ,propertyOffice.Serial,propertyOffice.Code,propertyOffice.Date,propertyOffice.Kepperid
                ,propertyOffice.Desc,propertyOffice.Sender,propertyOffice.Id, propertyOffice.VoucherNo,propertyOffice.Amount, CommonBll.CurrentUserId,outputId);
            return Convert.ToInt32(outputId.Value);
        }
        
        public System.Collections.Generic.List<spLoadPropertyOffice_Result> LoadPropertyOffice(long keeperid,string code)
        {
            // The procedure takes code first and keeperid second, the reverse of this method's
            // parameters.
            return CommonDbUtilities.Db.spLoadPropertyOffice(code,keeperid).ToList();
        }

        public spLoadPropertyOfficeById_Result LoadPropertyOfficeById(int id)
        {
            // Returns null when the procedure yields no row for the id.
            return CommonDbUtilities.Db.spLoadPropertyOfficeById(id).FirstOrDefault();
        }
    }

    /// <summary>
    /// Carries one property office's values into SavePropertyOffice and UpdatePropertyOffice; Id is
    /// used only by the update.
    /// </summary>
    public class PropertyOfficeCalss
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Serial { get; set; }
        public string Code { get; set; }
        public string Desc { get; set; }
        public string VoucherNo { get; set; }
        public DateTime Date { get; set; }
        public long Kepperid { get; set; }
        public int Sender { get; set; }
        public decimal Amount { get; set; }
    }
}
