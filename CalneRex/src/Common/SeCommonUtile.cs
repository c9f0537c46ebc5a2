/*
 * Supplies secretariat settings. It offers a fixed list of tokens for building letter number
 * formulas, and a loader that copies the SystemSetting table into the static properties of
 * SeCommonBll. The loader reads every row once into an in-memory DataTable, then looks up each
 * setting by its title and uses a fallback when that row is absent. Flags become true only for the
 * stored value 1, texts fall back to empty strings, and images stay null unless binary data is
 * present. Until the loader runs, SeCommonBll keeps its initial values.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CalneRex.Common
{
    class SeCommonUtile
    {
        /// <summary>
        /// Returns a new list on each call, so callers may change it freely; the order here is the
        /// order the items are listed in.
        /// </summary>
        static public List<string> GetLetterNumberFormullItems()
        {
            List<string> lstList = new List<string>();
            // A single space is the first item, giving a blank choice ahead of the named parts and
            // separators.
            lstList.Add(" ");
            lstList.Add("کد دبیرخانه");
            lstList.Add("نوع نامه");
            lstList.Add("کد بخش");
            lstList.Add("سال");
            lstList.Add("ماه");
            lstList.Add("/");
            lstList.Add("-");
            return lstList;
        }
        /// <summary>
        /// Overwrites all the SeCommonBll settings below in one pass; calling it again reloads them
        /// from the database.
        /// </summary>
        static public void GetSystemSettingValues()
        {
            SqlConnection connection = new SqlConnection(Global.ConnectionStringForADOdotNet);
            DataTable AllSetting = new DataTable();
            // Fill opens the closed connection itself and closes it again afterwards, so no
            // explicit Open is needed.
            using (SqlDataAdapter SDA = new SqlDataAdapter(@"SELECT * FROM  UnionSecretariat_DBAccounting.[dbo].[SystemSetting] ", connection))
            {
                SDA.Fill(AllSetting);
            }
            // Select filters the in-memory table by title; FirstOrDefault gives null when no row
            // matches and the first row when the title repeats.
            DataRow row = AllSetting.Select("SystemSettingTitle = 'AutoAndicatorNumber'").FirstOrDefault();
            // Nested ternary: a missing row gives false; otherwise only a converted value of 1
            // gives true, so a stored 1 is on and 0 or 2 is off.
            Secretariat.SeCommonBll.AutoAndicatorNumber = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'AutoExportNumber'").FirstOrDefault();
            Secretariat.SeCommonBll.AutoExportNumber = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'AutoEnterNumber'").FirstOrDefault();
            Secretariat.SeCommonBll.AutoEnterNumber = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'AutoEntireNumber'").FirstOrDefault();
            Secretariat.SeCommonBll.AutoEntireNumber = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'AutoLetterNumber'").FirstOrDefault();
            Secretariat.SeCommonBll.AutoLetterNumber = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'LetterNumberFormulla'").FirstOrDefault();
            // The formula is kept as raw text; a missing row gives an empty string, not the single
            // space SeCommonBll starts with.
            Secretariat.SeCommonBll.LetterNumberFormulla = row != null ? row["SystemSettingValue"].ToString() : "";
            row = AllSetting.Select("SystemSettingTitle = 'ExportRecLetters'").FirstOrDefault();
            // A missing row gives 0 here, even though the property starts at -1 before loading.
            Secretariat.SeCommonBll.ExportRecLettersDefaultValue = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"].ToString()) : 0;
            row = AllSetting.Select("SystemSettingTitle = 'ImportRecLetters'").FirstOrDefault();
            Secretariat.SeCommonBll.ImportRecLettersDefaultValue = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"].ToString()) : 0;
            row = AllSetting.Select("SystemSettingTitle = 'UseRegisterElectronicLetter'").FirstOrDefault();
            // Kept as an int rather than a flag, so values other than 0 and 1 pass through
            // unchanged.
            Secretariat.SeCommonBll.UseRegisterElectronicLetter = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"].ToString()) : 0;

            #region  تنظیمات چاپ نامه 
            row = AllSetting.Select("SystemSettingTitle = 'NoPrintTopTopic'").FirstOrDefault();
            Secretariat.SeCommonBll.NoPrintTopTopic = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'NoPrintAttachTopic'").FirstOrDefault();
            Secretariat.SeCommonBll.NoPrintAttachTopic = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'NoPrintDateTopic'").FirstOrDefault();
            Secretariat.SeCommonBll.NoPrintDateTopic = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'NoPrintNumberTopic'").FirstOrDefault();
            Secretariat.SeCommonBll.NoPrintNumberTopic = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'NoPrintPrirityTopic'").FirstOrDefault();
            Secretariat.SeCommonBll.NoPrintPrirityTopic = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'printA5InSec'").FirstOrDefault();
            Secretariat.SeCommonBll.PrintA5 = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"]) == 1 ? true : false : false;
            row = AllSetting.Select("SystemSettingTitle = 'RoomUnionCodeInSecretariat'").FirstOrDefault();
            Secretariat.SeCommonBll.RoomUnionCodeInSecretariat = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"].ToString()) : 0;
            row = AllSetting.Select("SystemSettingTitle = 'SendLetterTimer'").FirstOrDefault();
            // Stored in minutes and converted to milliseconds: a value of 5 gives 5 × 60000 =
            // 300000, and a missing row gives 10 minutes, which is 600000.
            Secretariat.SeCommonBll.SendLetterTimer = row != null ? CommonUtile.MyStrToInt(row["SystemSettingValue"].ToString())*60000 : 10* 60000;

            // for header
            Secretariat.SeCommonBll.LetterHeaderImage = null;
            Secretariat.SeCommonBll.LetterSignImage = null;
            Secretariat.SeCommonBll.LetterWhiteImage = null;
            row = AllSetting.Select("SystemSettingTitle = 'LetterLogo'").FirstOrDefault();
            if (row != null)
            {
                // A DBNull cell turns into an empty string, so the byte[] cast runs only when real
                // binary data is stored.
                if (!string.IsNullOrEmpty(row["SystemSettingBinaryData"].ToString()))
                    Secretariat.SeCommonBll.LetterHeaderImage = (byte[])(row["SystemSettingBinaryData"]);
            }

            row = AllSetting.Select("SystemSettingTitle = 'LetterSignLogo'").FirstOrDefault();
            if (row != null)
            {
                if (!string.IsNullOrEmpty(row["SystemSettingBinaryData"].ToString()))
                    Secretariat.SeCommonBll.LetterSignImage = (byte[])(row["SystemSettingBinaryData"]);
            }

            row = AllSetting.Select("SystemSettingTitle = 'LetterWhiteImage'").FirstOrDefault();
            if (row != null)
            {
                if (!string.IsNullOrEmpty(row["SystemSettingBinaryData"].ToString()))
                    Secretariat.SeCommonBll.LetterWhiteImage = (byte[])(row["SystemSettingBinaryData"]);
            }

            // The four print text lines and the signer's name and job fall back to empty strings
            // when their rows are missing.
            row = AllSetting.Select("SystemSettingTitle = 'FirstText'").FirstOrDefault();
            Secretariat.SeCommonBll.FirstLetterPrintText = row != null ? row["SystemSettingValue"].ToString():"";
            row = AllSetting.Select("SystemSettingTitle = 'SecondText'").FirstOrDefault();
            Secretariat.SeCommonBll.SecondLetterPrintText = row != null ? row["SystemSettingValue"].ToString() : "";
            row = AllSetting.Select("SystemSettingTitle = 'ThirdText'").FirstOrDefault();
            Secretariat.SeCommonBll.ThirdLetterPrintText = row != null ? row["SystemSettingValue"].ToString() : "";
            row = AllSetting.Select("SystemSettingTitle = 'FourthText'").FirstOrDefault();
            Secretariat.SeCommonBll.FourthLetterPrintText = row != null ? row["SystemSettingValue"].ToString() : "";
            row = AllSetting.Select("SystemSettingTitle = 'SingLetterName'").FirstOrDefault();
            Secretariat.SeCommonBll.SignLetterNameText = row != null ? row["SystemSettingValue"].ToString() : "";
            row = AllSetting.Select("SystemSettingTitle = 'SingLetterJob'").FirstOrDefault();
            Secretariat.SeCommonBll.SignLetterJobText = row != null ? row["SystemSettingValue"].ToString() : "";
            #endregion
        }


    }

}
