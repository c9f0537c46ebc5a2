using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalneRex.Dal
{
    /// <summary>
    /// این کلاس برای کارهایی که مربوط به
    ////ست کردن سیستم
    /// هست استفاده می شود
    /// </summary>
    internal class SystemSettingDal
    {
        /// <summary>
        /// Returns 0 when no GuildID setting exists; a stored value that is not numeric makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public int FetchGuildId()
        {
            int gId = 0;
            var GuildIDFromSysTbl = CommonDbUtilities.Db.spSystemSettingLoad().FirstOrDefault(ss => ss.SystemSettingTitle == "GuildID");
            if (GuildIDFromSysTbl != null)
                gId = Convert.ToInt32(GuildIDFromSysTbl.SystemSettingValue);
            return gId;
        }

        /// <summary>
        /// dbName is placed into the SQL text as is, so it has to be a valid database name.
        /// </summary>
        public int GetUnionGuildIdBySystemSetting(string dbName)
        {
            /// از این متد برای بدست آوردن کد یکتای یک کاربر تحت اتحادیه استفاده می شود
            var sqlStr = $@"select isnull(SystemSettingValue,-1000) from  {dbName}.dbo.SystemSetting where SystemSettingTitle = 'GuildID' ";
            return CommonUtile.MyStrToInt(CommonDbUtilities.Db.Database.SqlQuery<string>(sqlStr).FirstOrDefault());
        }

        /// <summary>
        /// The new id is saved to the GuildID setting first and then to the local store tied to the
        /// hardware lock serial.
        /// </summary>
        public void SetAndSaveUnionGuilldId()
        {
            var systemSettingDal = new SystemSettingDal();
            string UnionId = systemSettingDal.GetUnionId();
            systemSettingDal.SaveSystemSettings("GuildID", UnionId);
            CommonUtile.SaveUnionGuildId(CommonUtile.MyStrToInt(UnionId), Bll.CommonBll.HardwareLockSerial);
        }
        
        /// <summary>
        /// برای ذخیره استفاده میشود systemsetting این متد برای
        /// این متد اصولا در امورات اتحادیه و رابطه آن به اصناف استفاده میشود
        /// </summary>
        /// <param name="title"></param>
        /// <param name="value"></param>
        public void SaveSpecialTitleInSystemSetting(string title, int value, string dbname)
        {
            // A salted MD5 of value and GuildIdInUnion is stored instead of the raw value, so the
            // flag is only valid for this union guild id.
            string encryptValue = $"<LICENSE_SALT>|{value}|{CommonBll.GuildIdInUnion}";
            encryptValue = CommonUtile.GetMd5(encryptValue);
            var safeTitle = EscapeSql(title);
            // The upsert names no database, so it runs against the connection's current database;
            // dbname is not used here.
            var sqlStr = $@"if exists(select 1 from SystemSetting where SystemSettingTitle = '{safeTitle}')
                                   update SystemSetting set SystemSettingValue = '{encryptValue}'  where SystemSettingTitle = '{safeTitle}'
                            else
                                   insert into SystemSetting  select '{safeTitle}','{encryptValue}',null,{Bll.CommonBll.CurrentUserId},getdate()";
            CommonUtile.RunQuery(sqlStr);
        }
        /// <summary>
        ///  این متد برای دریافت عنوان
        ///  ویژه میشود systemsetting های
        /// این متد اصولا در امورات اتحادیه و رابطه آن به اصناف استفاده میشود
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public GetSpecialTitle GetSpecialTitleInSystemSetting(string title, string dbname)
        {
            // Code 1 means the query ran, and Message then holds the value, or null if the title
            // is absent; Code -1 means it failed, and Message holds the exception text.
            GetSpecialTitle res = new GetSpecialTitle();
            try
            {
                //شماره یوزر همان شماره گد اتحادیه است
                var sqlStr = $@"select SystemSettingValue from  {dbname}dbo.SystemSetting where SystemSettingTitle = @title ";
                res.Code = 1;
                res.Message = CommonDbUtilities.Db.Database.SqlQuery<string>(sqlStr, new SqlParameter("@title", title ?? string.Empty)).FirstOrDefault();
                return res;
            }
            catch (Exception ex)
            {
                res.Code = -1;
                res.Message = ex.Message;
                return res;
            }

        }

        /// <summary>
        /// این متد برای فهمیدن این موضوع استفاده می شود که
        /// گد اتحادیه
        /// نشان داده میشود systemsetting در جدول
        /// یا خیر
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public bool HasSpecialLisence(string title)
        {
            // A union lock always has the licence, so the database check is skipped.
            if (CommonBll.IsLockUnion)
                return true;

            string lastDbName = CommonUtile.GetLastDbName();
            var value = GetSpecialTitleInSystemSetting(title, lastDbName);
            if (value.Code == -1)
            {
                CommonUtile.ShowMessageBox(2, 1, "در شناسایی دیتابیس خطا رخ داده است" + Environment.NewLine + value.Message, CommonBll.Error);
                CommonUtile.ForceCloseApplication();
                return false;
            }
            else
            {
                // The licence is valid only when the stored hash equals the salted hash of "1"
                // with this GuildIdInUnion; a missing row gives null, which never matches.
                string encryptValue = $"<LICENSE_SALT>|1|{CommonBll.GuildIdInUnion}"; //out vale is -> 1 it means this union is active
                encryptValue = CommonUtile.GetMd5(encryptValue);
                return encryptValue.Equals(value.Message);
            }
        }

        /// <summary>
        ///  این متد برای بررسی این موضوع استفاده میشود که در صورت فعال نبودن کاربر
        ///  آیا میتواند مجدد از طریق سایت نسبت به فعال سازی یوزر
        ///  اقدام کند یا خیر
        ///  و همچنین عدم فعال سازی را به او اعلام می کند
        ///  و سپس بعد ار دریافت تایید نسبت به 
        ///  حذف اطلاعات مربوط به لایسنس در صورت درخواست کاربر اقدام می کند
        /// </summary>
        /// <param name="title"></param>
        public void IsLockActiveInDb(string title)
        {
            string lastDbName = CommonUtile.GetLastDbName();
            var returnUs = GetSpecialTitleInSystemSetting(title, lastDbName);
            if (returnUs.Code == -1)
            {
                CommonUtile.ShowMessageBox(2, 1, "در شناسایی دیتابیس خطا رخ داده است" + Environment.NewLine + returnUs.Message, CommonBll.Error);
                CommonUtile.ForceCloseApplication();
            }

            // This hash marks a deactivated install; any other value, including null, lets startup
            // carry on.
            if (CommonUtile.GetMd5("0|welnotix").Equals(returnUs.Message))
            {
                string logoutMassage = "نرم افزار شما غیر فعال شده است، آیا مایل به دریافت مجدد اطلاعات از سایت هستید؟(در غیر این صورت لطفا با واحد پشتیبانی تماس بگیرید.)";
                if (CommonUtile.ShowMessageBox(2, 2, logoutMassage, CommonBll.Error) == 1)
                {
                    CommonUtile.DeleteLockInfo(1);
                }
                // The application closes whether or not the user agrees to delete the lock info.
                CommonUtile.ForceCloseApplication();
            }
        }
        /// <summary>
        /// این متد برای این است که
        /// آیا نرم افزار مورد نظر، فعال شده است 
        /// ویژه استفاده میشود systemsetting یا خیر - این متد در
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public int IsForceUpdatExits(string title)
        {
            string lastDbName = CommonUtile.GetLastDbName();
            var value = GetSpecialTitleInSystemSetting(title, lastDbName);
            if (value.Code == -1)
            {
                CommonUtile.ShowMessageBox(2, 1, "در شناسایی دیتابیس خطا رخ داده است" + Environment.NewLine + value.Message, CommonBll.Error);
                CommonUtile.ForceCloseApplication();
                return -1;
            }
            else
            {
                string encryptValue = $"<LICENSE_SALT>|1|{CommonBll.GuildIdInUnion}"; //out vale is -> 1 it means this union is active
                encryptValue = CommonUtile.GetMd5(encryptValue);
                if (encryptValue.Equals(value.Message))
                {
                    return -1;//There is no need enywhere to update
                }
                else return 1;
            }
        }
        public void SystemSettingInsertByDt(DataTable dtDetails)
        {
            SqlConnection con = new SqlConnection(Global.ConnectionStringForADOdotNet);
            var cmd = new SqlCommand("dbo.spSystemSettingInsertByTable", con)
            {
                CommandType = CommandType.StoredProcedure
            };
            // The DataTable has to match the table type the procedure expects for @SysTable.
            cmd.Parameters.Add(new SqlParameter("@SysTable", dtDetails));
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
        }

        public List<spSystemSettingLoad_Result> ReturnSystemSettingData()
        {
            return CommonDbUtilities.Db.spSystemSettingLoad().ToList();
        }

        /// <summary>
        /// مقدار عنوان وارد شده از جدول مربوطه برگردانده میشود
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public string GetSystemSettingByTitle(string title)
        {
            string value = "";
            var sys = CommonDbUtilities.Db.spSystemSettingLoad().FirstOrDefault(ss => ss.SystemSettingTitle == title);
            if (sys != null)
                value = sys.SystemSettingValue;
            return value;
        }

        public ObjectResult<spSystemSettingLoad_Result> FetchSystemSettings()
        {
            return CommonDbUtilities.Db.spSystemSettingLoad();
        }



        /// <summary>
        /// Writes through the procedure with no audit entry, unlike SaveSystemSettings.
        /// </summary>
        public void InsertSystemSetting(string title, string value, byte[] binaryData, int modifiedBy)
        {
            CommonDbUtilities.Db.spSystemSettingInsert(title, value, binaryData, modifiedBy);
        }
        public void UpdateServerUrl(string url)
        {
            var safeUrl = EscapeSql(url);
            // Only quotes are escaped in the URL, and ModifiedBy is always 1 on insert.
            var sqlStr = $@"if exists (select 1 from {Bll.CommonBll.FinancialDbName}.[dbo].[SystemSetting] where [SystemSettingTitle]='ServerUrl')   
           update  {Bll.CommonBll.FinancialDbName}.[dbo].[SystemSetting]  SET [SystemSettingValue] = '{safeUrl}' where [SystemSettingTitle]= 'ServerUrl'
      else    
                insert into {Bll.CommonBll.FinancialDbName}.[dbo].[SystemSetting] ([SystemSettingTitle],[SystemSettingValue],[ModifiedBy],[ModifiedDate])   values('ServerUrl','{safeUrl}',1,getdate())";
            CommonUtile.RunQueryByAdo(sqlStr);
        }
        public void UpdateSystemSettingImagesWithValue(string title, string value, byte[] binaryData)
        {
            var oldSystemsetting = GetOldsyatemsettingValue(title);
            var oldLog = oldSystemsetting + " »» " + title + "|" + value + "|" + Bll.CommonBll.CurrentUserId;
            Audit.Log("ویرایش", "SystemSetting", 0, oldLog, DateTime.Now, "SystemSettingForm");
            UpdateSystemSetting(title, value, binaryData, Bll.CommonBll.CurrentUserId);

        }


        /// <summary>
        /// Escaping single quotes lets a title or value that contains ' still form valid SQL; the N
        /// prefix keeps Persian text intact.
        /// </summary>
        public void SaveSystemSettings(string title, string value)
        {
            var safeTitle = EscapeSql(title);
            var safeValue = EscapeSql(value);
            var sqlStr = $@"if exists (select 1 from  {Bll.CommonBll.FinancialDbName}.[dbo].[SystemSetting] where [SystemSettingTitle]='{safeTitle}')   
           update  {Bll.CommonBll.FinancialDbName}.[dbo].[SystemSetting]  SET [SystemSettingValue] = N'{safeValue}' where [SystemSettingTitle]= '{safeTitle}'
      else    
                insert into {Bll.CommonBll.FinancialDbName}.[dbo].[SystemSetting] ([SystemSettingTitle],[SystemSettingValue],[ModifiedBy],[ModifiedDate])   values('{safeTitle}',N'{safeValue}',{Bll.CommonBll.CurrentUserId},getdate())";

            // The old value is read before the write so the audit entry records both old and new;
            // it is null when the title is new.
            var oldSystemsetting = GetOldsyatemsettingValue(title);
            CommonUtile.RunQueryByAdo(sqlStr);
            var oldLog = oldSystemsetting + " »» " + title + "|" + value + "|" + Bll.CommonBll.CurrentUserId;
            Audit.Log("ذخیره/به روز رسانی", "SystemSetting", 0, oldLog, DateTime.Now, "SystemSettingForm");

        }


        /// <summary>
        /// Despite the parameter name, the argument is the setting title; returns
        /// "title|value|modifiedBy" or null.
        /// </summary>
        public string GetOldsyatemsettingValue(string value)
        {
            string sqlStrSys = $@"select (SystemSettingTitle +'|'+isnull(SystemSettingValue,'')+'|'+cast(isnull(ModifiedBy,' ') as nvarchar(100))) from {Bll.CommonBll.FinancialDbName}.[dbo].SystemSetting where SystemSettingTitle  = @title";
            return CommonDbUtilities.Db.Database.SqlQuery<string>(sqlStrSys, new SqlParameter("@title", value ?? string.Empty)).FirstOrDefault();

        }

        /// <summary>
        /// Any exception from the update procedure is swallowed, so callers get no sign of failure.
        /// </summary>
        public void UpdateSystemSetting(string title, string value, byte[] binaryData, int modifiedBy)
        {
            try
            {
                CommonDbUtilities.Db.spSystemSettingUpdate(title, value, binaryData, modifiedBy);
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// این متد برای بررسی اینکه تناوب حق عضویت استفاده شده است یا خیر استفاده میشود
        /// </summary>
        /// <returns></returns>
        public bool IsMembershipFeeUsed()
        {
            // Returns true when there are NO active debts, so the frequency can still be changed.
            string sqlStr = "select count(1) from MembershipDebt where ISNULL(IsDeleted,0)=0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(sqlStr).FirstOrDefault() == 0;
        }

        public ObjectResult<spSystemSettingGetByTitle_Result> FetchSystemSettingByTitle(string title)
        {
            return CommonDbUtilities.Db.spSystemSettingGetByTitle(title);
        }

        public string GetUnionId()
        {
            // Matches only the first 21 characters of the database name, since SUBSTRING counts
            // from 1 when started at 0.
            var sqlStr = "select InstituteId  from  [CommonDBAccounting].dbo.Institutes where DataBaseName = substring(@dbName,0,22)";
            //منظور از عدد زیر شناست ای است که یکتایی سیستم را نشان می دهد
            var UnionnumberId = CommonDbUtilities.Db.Database.SqlQuery<int>(sqlStr, new SqlParameter("@dbName", Bll.CommonBll.FinancialDbName ?? string.Empty)).FirstOrDefault();
            // The union id is the institute id followed by the last four characters of the lock
            // serial, e.g. 12 and "…A7F3" give "12A7F3"; a serial shorter than 4 characters
            // throws.
            string UnionId = UnionnumberId+Bll.CommonBll.HardwareLockSerial.Substring(Bll.CommonBll.HardwareLockSerial.Length - 4, 4); ;
            return UnionId;
        }

        private static string EscapeSql(string text)
        {
            return text?.Replace("'", "''");
        }


    }

    public class GetSpecialTitle
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }



}
