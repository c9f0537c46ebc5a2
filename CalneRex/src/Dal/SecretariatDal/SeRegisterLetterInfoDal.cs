/*
 * Keeps the secretariat's letter register and the scanned pages attached to letters. Letter rows
 * are inserted, updated, deleted and searched through stored procedures in the secretariat
 * database. Scans live in a separate table in the common database and are linked to a letter only
 * through its id, so they are saved, re-pointed and read apart from the letter itself.
 * GetllSelectedRows reads letters and pulls in their scans through GetLetterScans. Other methods
 * set paused and seen flags on the sending-queue and history tables, and most methods report
 * through SeReturnValue: Code -1 when an exception is caught, otherwise the value the database
 * returned or 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.UI.WelnotixApi;
using CalneRex.UI.Scanner;
using CalneRex.UI.Secretariat.RegLetterReport;
using Newtonsoft.Json;

namespace CalneRex.Dal.SecretariatDal
{
    
    /// <summary>
    /// Has no fields, so calls share no state. Each ADO.NET method builds its own connection and
    /// command and names the database in the object name, which lets one connection string reach
    /// both the secretariat and the common databases.
    /// </summary>
    class SeRegisterLetterInfoDal
    {
        /// <summary>
        /// Stores up to fifteen scanned pages for one object in a single row of the common
        /// database, tagged with the database the object belongs to (the secretariat's for
        /// letters). Any exception is caught here; the result tells whether the row was saved.
        /// </summary>
        public bool SaveImages(int savedId, LettersImages letterImage, int GuildId, string dataBaseName = "UnionSecretariat_DBAccounting")
        {
            // Declared outside the try so the catch can close its connection; if the command was
            // never built, command is still null and the ?. skips the close.
            SqlCommand command = null;
            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                command = new SqlCommand("CommonDBAccounting.[dbo].[spInsertScanImagesAttatches]", connection) { CommandType = CommandType.StoredProcedure };

                command.Parameters.Add(new SqlParameter("@objectID", savedId));
                command.Parameters.Add(new SqlParameter("@OpTypes", letterImage.OpTypes));

                // Each of the fifteen slots is handled on its own. An empty page becomes SQL NULL,
                // and any other page is compressed by Scanner.CompressByImageAlg with the argument
                // 10 before it is sent. Pages 1 and 3 with nothing in page 2 store NULL in
                // @image2, not a shifted list.
                command.Parameters.Add(new SqlParameter("@image1", letterImage.Image1 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image1)));
                command.Parameters.Add(new SqlParameter("@image2", letterImage.Image2 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image2)));
                command.Parameters.Add(new SqlParameter("@image3", letterImage.Image3 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image3)));
                command.Parameters.Add(new SqlParameter("@image4", letterImage.Image4 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image4)));
                command.Parameters.Add(new SqlParameter("@image5", letterImage.Image5 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image5)));
                command.Parameters.Add(new SqlParameter("@image6", letterImage.Image6 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image6)));
                command.Parameters.Add(new SqlParameter("@image7", letterImage.Image7 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image7)));
                command.Parameters.Add(new SqlParameter("@image8", letterImage.Image8 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image8)));
                command.Parameters.Add(new SqlParameter("@image9", letterImage.Image9 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image9)));
                command.Parameters.Add(new SqlParameter("@image10", letterImage.Image10 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image10)));
                command.Parameters.Add(new SqlParameter("@image11", letterImage.Image11 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image11)));
                command.Parameters.Add(new SqlParameter("@image12", letterImage.Image12 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image12)));
                command.Parameters.Add(new SqlParameter("@image13", letterImage.Image13 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image13)));
                command.Parameters.Add(new SqlParameter("@image14", letterImage.Image14 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image14)));
                command.Parameters.Add(new SqlParameter("@image15", letterImage.Image15 == null ? System.Data.SqlTypes.SqlBinary.Null : Scanner.CompressByImageAlg(10, letterImage.Image15)));


                // The scan table is shared across databases. This name tags the row with the
                // object's database.
                command.Parameters.Add(new SqlParameter("@DataBaseName", dataBaseName));
                command.Parameters.Add(new SqlParameter("@GuildId", GuildId));

                // The procedure hands back a row id through this output parameter. Only whether
                // the call finished decides the bool result.
                var outPutReturn = new SqlParameter { ParameterName = "@id", DbType = DbType.Int32, Direction = ParameterDirection.Output };
                command.Parameters.Add(outPutReturn);
                command.Connection.Open();
                command.ExecuteNonQuery();
                // Convert.ToInt32 throws on DBNull. If the procedure leaves @id as NULL, the catch
                // returns false even though the insert has already run.
                int outPut = Convert.ToInt32(command.Parameters["@id"].Value);
                // The success path closes the connection itself, because it is not wrapped in a
                // using block. The catch does the same for the failure path.
                command?.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                command?.Connection.Close();
                return false;
            }
        }


        public SeReturnValue InsertLetters(LettersInfo lettersInfo)
        {
            var returnValue = new SeReturnValue();
            SqlCommand command = null;
            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                command = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spInsertLetters]", connection) { CommandType = CommandType.StoredProcedure };

                command.Parameters.Add(new SqlParameter("@LetterType", lettersInfo.LetterType));
                command.Parameters.Add(new SqlParameter("@RegDate", lettersInfo.RegDate));
                command.Parameters.Add(new SqlParameter("@LetterDate", lettersInfo.LetterDate));
                command.Parameters.Add(new SqlParameter("@SectionLkpId", lettersInfo.SectionLkpId));
                command.Parameters.Add(new SqlParameter("@SecretariatLkpId", lettersInfo.SecretariatLkpId));
                command.Parameters.Add(new SqlParameter("@ArrangementLkpId", lettersInfo.ArrangementLkpId));
                command.Parameters.Add(new SqlParameter("@LetterPriorityLkpId", lettersInfo.LetterPriorityLkpId));
                command.Parameters.Add(new SqlParameter("@LetterCopy", lettersInfo.LetterCopy));
                command.Parameters.Add(new SqlParameter("@ForeignRecieverLkpId", lettersInfo.ForeignRecieverLkpId));
                command.Parameters.Add(new SqlParameter("@RecieverLkpId", lettersInfo.RecieverLkpId));
                command.Parameters.Add(new SqlParameter("@LetterRecieveKindLkpId", lettersInfo.LetterRecieveKindLkpId));
                command.Parameters.Add(new SqlParameter("@PostCompanyLkpId", lettersInfo.PostCompanyLkpId));
                command.Parameters.Add(new SqlParameter("@PostKindLkpId", lettersInfo.PostKindLkpId));
                command.Parameters.Add(new SqlParameter("@LetterNumber", lettersInfo.LetterNumber));
                command.Parameters.Add(new SqlParameter("@AndikatorNumber", lettersInfo.AndikatorNumber));

                command.Parameters.Add(new SqlParameter("@ReturnToNumber", lettersInfo.ReturnToNumber));
                command.Parameters.Add(new SqlParameter("@AttachmentCount", lettersInfo.AttachmentCount));
                command.Parameters.Add(new SqlParameter("@AttachmentTypeLkpIds", lettersInfo.AttachmentTypeLkpIds));
                command.Parameters.Add(new SqlParameter("@Sender", lettersInfo.Sender));
                command.Parameters.Add(new SqlParameter("@SecondReciever", lettersInfo.SecondReciever));
                command.Parameters.Add(new SqlParameter("@BoxDateTimePicker", lettersInfo.BoxDateTimePicker));
                command.Parameters.Add(new SqlParameter("@PostBarcode", lettersInfo.PostBarcode));
                command.Parameters.Add(new SqlParameter("@RecieveDateTimePicker", lettersInfo.RecieveDateTimePicker));
                command.Parameters.Add(new SqlParameter("@LetterSubject", lettersInfo.LetterSubject));
                command.Parameters.Add(new SqlParameter("@MainText", lettersInfo.MainText));
                command.Parameters.Add(new SqlParameter("@IsElectronicLetter", lettersInfo.IsElectronicLetter));
                // A new letter is always inserted with -1 here, whatever lettersInfo holds.
                command.Parameters.Add(new SqlParameter("@MainLetterId", -1));
                command.Parameters.Add(new SqlParameter("@LetterDescription", lettersInfo.LetterDescription));
                command.Parameters.Add(new SqlParameter("@GuildId", lettersInfo.GuildId));

                var outPutReturn = new SqlParameter { ParameterName = "@id", DbType = DbType.Int32, Direction = ParameterDirection.Output };
                command.Parameters.Add(outPutReturn);
                command.Connection.Open();
                command.ExecuteNonQuery();
                // The conversion throws on a NULL @id, which sends control to the catch and turns
                // the result into Code -1.
                int outPut = Convert.ToInt32(command.Parameters["@id"].Value);
                command?.Connection.Close();

                returnValue.Code = outPut;
                returnValue.Message = outPut < 0 ? "شماره نامه تکراری می باشد" : CommonBll.SuccessfulMessage;
                // Logged for both the success and the duplicate outcome, with the returned id. If
                // Audit.Log throws, the catch sets Code to -1 even though the row may already be
                // written.
                Audit.Log("ذخیره", "LetterList", outPut, "ذخیره لیست نامه", DateTime.Now,
                    "registerLetterInfo");
            }
            catch (Exception ex)
            {
                command?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Sends the same letter fields as InsertLetters except the electronic flag, the
        /// main-letter id and the guild. It also adds lettersInfo.id to pick the row. The result
        /// comes from the first column of the first row the procedure selects, and a negative value
        /// is read as a duplicate letter number.
        /// </summary>
        public SeReturnValue UpdateLetters(LettersInfo lettersInfo)
        {
            var returnValue = new SeReturnValue();
            SqlCommand command = null;
            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                command = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spUpdateLetters]", connection) { CommandType = CommandType.StoredProcedure };

                command.Parameters.Add(new SqlParameter("@LetterType", lettersInfo.LetterType));
                command.Parameters.Add(new SqlParameter("@RegDate", lettersInfo.RegDate));
                command.Parameters.Add(new SqlParameter("@LetterDate", lettersInfo.LetterDate));
                command.Parameters.Add(new SqlParameter("@SectionLkpId", lettersInfo.SectionLkpId));
                command.Parameters.Add(new SqlParameter("@SecretariatLkpId", lettersInfo.SecretariatLkpId));
                command.Parameters.Add(new SqlParameter("@ArrangementLkpId", lettersInfo.ArrangementLkpId));
                command.Parameters.Add(new SqlParameter("@LetterPriorityLkpId", lettersInfo.LetterPriorityLkpId));
                command.Parameters.Add(new SqlParameter("@LetterCopy", lettersInfo.LetterCopy));
                command.Parameters.Add(new SqlParameter("@ForeignRecieverLkpId", lettersInfo.ForeignRecieverLkpId));
                command.Parameters.Add(new SqlParameter("@RecieverLkpId", lettersInfo.RecieverLkpId));
                command.Parameters.Add(new SqlParameter("@LetterRecieveKindLkpId", lettersInfo.LetterRecieveKindLkpId));
                command.Parameters.Add(new SqlParameter("@PostCompanyLkpId", lettersInfo.PostCompanyLkpId));
                command.Parameters.Add(new SqlParameter("@PostKindLkpId", lettersInfo.PostKindLkpId));
                command.Parameters.Add(new SqlParameter("@LetterNumber", lettersInfo.LetterNumber));
                command.Parameters.Add(new SqlParameter("@AndikatorNumber", lettersInfo.AndikatorNumber));
                command.Parameters.Add(new SqlParameter("@ReturnToNumber", lettersInfo.ReturnToNumber));
                command.Parameters.Add(new SqlParameter("@AttachmentCount", lettersInfo.AttachmentCount));
                command.Parameters.Add(new SqlParameter("@AttachmentTypeLkpIds", lettersInfo.AttachmentTypeLkpIds));
                command.Parameters.Add(new SqlParameter("@Sender", lettersInfo.Sender));
                command.Parameters.Add(new SqlParameter("@SecondReciever", lettersInfo.SecondReciever));
                command.Parameters.Add(new SqlParameter("@BoxDateTimePicker", lettersInfo.BoxDateTimePicker));
                command.Parameters.Add(new SqlParameter("@PostBarcode", lettersInfo.PostBarcode));
                command.Parameters.Add(new SqlParameter("@RecieveDateTimePicker", lettersInfo.RecieveDateTimePicker));
                command.Parameters.Add(new SqlParameter("@LetterSubject", lettersInfo.LetterSubject));
                command.Parameters.Add(new SqlParameter("@MainText", lettersInfo.MainText));
                command.Parameters.Add(new SqlParameter("@LetterDescription", lettersInfo.LetterDescription));
                command.Parameters.Add(new SqlParameter("@id", lettersInfo.id));


                command.Connection.Open();

                // ExecuteScalar returns null when the procedure selects no row, and
                // Convert.ToInt32(null) is 0. A silent procedure therefore counts as success with
                // Code 0.
                int outPut = Convert.ToInt32(command.ExecuteScalar());
                command?.Connection.Close();
                returnValue.Code = outPut;
                returnValue.Message = outPut < 0 ? "شماره نامه تکراری می باشد" : CommonBll.SuccessfulMessage;
                Audit.Log("ذخیره", "LetterList", outPut, "به روز رسانی لیست نامه", DateTime.Now,
                    "registerLetterInfo");
            }
            catch (Exception ex)
            {
                command?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes one letter through spDeleteLetters and reads a single scalar back. A negative
        /// value means the letter is in use and gets CommonBll.CantDeleteInUse. Zero or more counts
        /// as success, and a missing result row also yields 0 and success.
        /// </summary>
        public SeReturnValue DeleteLetters(int lId)
        {
            var returnValue = new SeReturnValue();
            SqlCommand command = null;
            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                command = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spDeleteLetters]", connection) { CommandType = CommandType.StoredProcedure };


                command.Parameters.Add(new SqlParameter("@id", lId));


                command.Connection.Open();

                int outPut = Convert.ToInt32(command.ExecuteScalar());
                command?.Connection.Close();

                returnValue.Code = outPut;
                returnValue.Message = outPut < 0 ? CommonBll.CantDeleteInUse : CommonBll.SuccessfulMessage;
                Audit.Log("حذف", "LetterList", outPut, "حذف نامه", DateTime.Now,
                    "registerLetterInfo");
            }
            catch (Exception ex)
            {
                command?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Passes every filter field of letterSearch to spLoadLetters and loads the whole result
        /// set into returnValue.Dt. Code is fixed at 1 on success, since there is no id to report.
        /// SetValues builds a search object with neutral filter values for this call.
        /// </summary>
        public SeReturnValue LoadLettersList(LetterSearch letterSearch)
        {
            var returnValue = new SeReturnValue();
            SqlCommand command = null;
            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                command = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spLoadLetters]", connection) { CommandType = CommandType.StoredProcedure };

                command.Parameters.Add(new SqlParameter("@id", letterSearch.id));
                command.Parameters.Add(new SqlParameter("@LetterType", letterSearch.LetterType));
                command.Parameters.Add(new SqlParameter("@Letternumber", letterSearch.Letternumber));
                command.Parameters.Add(new SqlParameter("@LetterpostBracodre", letterSearch.LetterpostBracodre));
                command.Parameters.Add(new SqlParameter("@Sender", letterSearch.Sender));
                command.Parameters.Add(new SqlParameter("@SectionLkp", letterSearch.SectionLkp));
                command.Parameters.Add(new SqlParameter("@LetterRecieveKindLkpId", letterSearch.LetterRecieveKindLkp));
                command.Parameters.Add(new SqlParameter("@Reciever", letterSearch.Reciever));
                command.Parameters.Add(new SqlParameter("@Subject", letterSearch.Subject));
                command.Parameters.Add(new SqlParameter("@MainText", letterSearch.MainText));
                command.Parameters.Add(new SqlParameter("@Reffer", letterSearch.Reffer));
                command.Parameters.Add(new SqlParameter("@Status", letterSearch.Status));
                command.Parameters.Add(new SqlParameter("@Result", letterSearch.Result));
                command.Parameters.Add(new SqlParameter("@HasAttach", letterSearch.HasAttach));
                command.Parameters.Add(new SqlParameter("@LetterDateFrom", letterSearch.LetterDateFrom));
                command.Parameters.Add(new SqlParameter("@LetterDateTo", letterSearch.LetterDateTo));
                command.Parameters.Add(new SqlParameter("@dbName", CommonBll.FinancialDbName));
                // With CommonBll.IsLockUnion true, 0 is sent whatever the search holds. Otherwise
                // the search's IsOwnGuildId goes through, so IsOwnGuildId 5 is applied only when
                // the union lock is off.
                command.Parameters.Add(new SqlParameter("@GuildId", CommonBll.IsLockUnion ? 0 : letterSearch.IsOwnGuildId));

                command.Connection.Open();
                var dr = command.ExecuteReader();
                returnValue.Dt = new DataTable();
                // The reader's rows are copied into the DataTable before the connection is closed,
                // so Dt stays usable afterwards.
                returnValue.Dt.Load(dr);
                command?.Connection.Close();
                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
                Audit.Log("مشاهده", "LoadLettersList", 0, "مشاهده لیست نامه", DateTime.Now,
                "RegisterLetterReportFom");
            }
            catch (Exception ex)
            {
                command?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Reuses the list search for a single letter by filling only id. Unlike SetValues, the
        /// other filters keep whatever LetterSearch gives them by default, so the procedure
        /// receives those values.
        /// </summary>
        public SeReturnValue LoadInfo(int id)
        {
            var letterSearch = new LetterSearch
            {
                id = id,
            };
            return LoadLettersList(letterSearch);
        }

        /// <summary>
        /// Re-points scan rows from oldId to newId in the shared scan table. The filter is objectID
        /// alone, so rows of every OpTypes and DataBaseName with that id move together. Code is 1
        /// when RunQueryByAdo returns and -1 when it throws, and Message is never set.
        /// </summary>
        public SeReturnValue UpdateLettersScanPicturesIds(int oldId, int newId)
        {
            var returnValue = new SeReturnValue();
            try
            {



                string myQuery = "update CommonDBAccounting.[dbo].[ScanImagesAttatches] set objectID = " + newId + " where objectID = " + oldId + "";
                CommonUtile.RunQueryByAdo(myQuery);

                returnValue.Code = 1;

            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
            }
            return returnValue;
        }



        /// <summary>
        /// Counts the guild's letter rows whose RecievePrimaryId equals myId and reports whether at
        /// least one exists. The count comes back as an int through
        /// CommonDbUtilities.Db.Database.SqlQuery.
        /// </summary>
        public bool CheckIfPrimaryKeyExists(Guid? myId, int gildid)
        {
            string query = " select count(1)  from   [UnionSecretariat_DBAccounting].[dbo].[LettersList] where  GuildId = " + gildid + "  and  RecievePrimaryId =  '" + myId + "'";
            var cont = CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
            return cont > 0;
        }

        /// <summary>
        /// The value 2 for operationType selects the sending queue; any other value selects the
        /// letter history. Only 1 or -1 comes back, depending on whether the update threw.
        /// </summary>
        public SeReturnValue ChangeLetterSendingStatusById(int id, int isPaused, int operationType, int guildid)
        {
            var returnValue = new SeReturnValue();
            try
            {

                string myQuery = "";

                if (operationType == 2)
                {
                    // Treats a NULL guildid as 0 here, so guildid 0 also matches queue rows that
                    // have no guild. Rows are picked by ObjectId.
                    myQuery = " update  UnionSecretariat_DBAccounting.dbo.SendingQueue set IsPaused = " + isPaused + " where  isnull(guildid,0)  = " + guildid +
                              " and  ObjectId =  " + id;
                }
                else
                {
                    // Matches guildid exactly. Unlike the queue branch, history rows with a NULL
                    // guildid are never matched, even for guildid 0. Rows are picked by LetterId.
                    myQuery = "update  UnionSecretariat_DBAccounting.dbo.LettersListHistory set IsPaused = " + isPaused + " where guildid = " + guildid + " and LetterId = " + id;
                }


                CommonUtile.RunQueryByAdo(myQuery);

                returnValue.Code = 1;

            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
            }
            return returnValue;
        }

        /// <summary>
        /// Marks the letter row and every one of its history rows as seen, with the server's
        /// current time, in one batch. The method returns nothing and catches every exception, so a
        /// caller cannot learn whether the rows changed.
        /// </summary>
        public void UpdateLetterStatusToSeen(int id)
        {
            try
            {

                string myQuery = @"update UnionSecretariat_DBAccounting.[dbo].[LettersList] 
        set IsSeen = 1 ,SeenDate = Getdate() where id = " + id + @" 
        update UnionSecretariat_DBAccounting.[dbo].[LettersListHistory] 
        set IsSeen = 1 ,SeenDate = GETDATE() where LetterId = " + id + "";

                CommonUtile.RunQueryByAdo(myQuery);


            }
            catch (Exception ex)
            {
            }
        }


        void GetMainLetterIdInUpdateSeenDate(int id)
        {
            // Queues the letter id through ElectronicalUtils with the letter-list table name and
            // the value 2.
            ElectronicalUtils el = new ElectronicalUtils();
            el.InsertIntoSendingQueue(id.ToString(), "[dbo].[LettersList]", 2);

        }

        /// <summary>
        /// Returns a JSON array holding the main-letter id and seen date of each seen letter whose
        /// id is in the comma-separated ids. The ids are split on the database side by
        /// SYS_Split_STR in the financial database. A NULL IsSeen counts as not seen.
        /// </summary>
        public string GetSeendateIds(string ids)
        {
            string json = "";
            using (var con = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb))
            {
                string query = @"SELECT  [MainLetterId],SeenDate  FROM UnionSecretariat_DBAccounting.[dbo].[LettersList] 
 where  ISNULL(IsSeen,0)<>0 and  id in (select items  from  " + CommonBll.FinancialDbName + ".[dbo].[SYS_Split_STR](@ids,','))";

                // Adds the same id filter a second time when ids is non-empty. The base query
                // already holds that filter, so an empty ids still runs with the filter in place.
                if (!string.IsNullOrEmpty(ids))
                    query = query + $" and  id in (select items  from  {CommonBll.FinancialDbName}.[dbo].[SYS_Split_STR](@ids,','))";
                using (var cmd = new SqlCommand(query, con))
                {
                    // Null becomes an empty string because a SqlParameter whose value is null is
                    // not sent at all, and the query would then fail for a missing @ids.
                    cmd.Parameters.AddWithValue("@ids", ids ?? "");
                    con.Open();
                    var rowList = new List<LetterStatus>();
                    var dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            var row = new LetterStatus();

                            row.Id = CommonUtile.MyStrToInt(dr["MainLetterId"]);
                            // Convert.ToDateTime throws on DBNull. A row that is flagged seen but
                            // has no SeenDate stops the read with an exception that this method
                            // does not catch.
                            row.SeenDate = Convert.ToDateTime(dr["SeenDate"]);
                            // Every row gets the same guild: 0 under the union lock, otherwise
                            // CommonBll.GuildIdInUnion. It is not read from the table.
                            row.GuildId = CommonBll.IsLockUnion ? 0 : CommonBll.GuildIdInUnion;

                            rowList.Add(row);
                        }
                    }
                    // With no matching rows the list is empty and the result is the string "[]",
                    // never an empty string.
                    json = JsonConvert.SerializeObject(rowList);
                }
            }
            return json;
        }


        /// <summary>
        /// Fills a single LettersClass from the letters whose id is in ids. Every row read
        /// overwrites the same object, so with several matches the result holds the last row the
        /// reader returned. With no match the object is returned as constructed. When ids is null
        /// or empty the query has no id filter and reads every letter, keeping only the last one.
        /// </summary>
        public LettersClass GetllSelectedRows(string ids, string guildId)
        {
            LettersClass row = new LettersClass();

            string json = "";
            using (var con = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb))
            {
                // ForeignRecieverLkpId is not read from the table. The column is given the
                // caller's guildId instead, so every returned row carries that value, or NULL when
                // guildId is null.
                string query = @"SELECT 
       [RegDate]
      ,[LetterDate]
      ,[SectionLkpId]
      ,[SecretariatLkpId]
      ,[ArrangementLkpId]
      ,[LetterPriorityLkpId]
      ,[LetterCopy]
      ,[ForeignRecieverLkpId] =  @guildId
      ,[RecieverLkpId]
      ,[LetterRecieveKindLkpId]
      ,[PostCompanyLkpId]
      ,[PostKindLkpId]
      ,[LetterNumber]
      ,[AndikatorNumber]
      ,[ReturnToNumber]
      ,[AttachmentCount]
      ,[AttachmentTypeLkpIds]
      ,[Sender]
      ,[SecondReciever]
      ,[BoxDateTimePicker]
      ,[PostBarcode]
      ,[RecieveDateTimePicker]
      ,[LetterSubject]
      ,[MainText]   
      ,[LetterDescription]  
      ,[PrimaryId]
      ,[id]
  FROM UnionSecretariat_DBAccounting.[dbo].[LettersList]   where 1 = 1 ";

                if (!string.IsNullOrEmpty(ids))
                    query = query + " and  id in (select items  from  Union001_DBAccounting.[dbo].[SYS_Split_STR](@ids,','))";
                using (var cmd = new SqlCommand(query, con))
                {
                    // A null guildId is sent as DBNull, which makes the selected
                    // ForeignRecieverLkpId column NULL rather than leaving the parameter out.
                    cmd.Parameters.AddWithValue("@guildId", (object)guildId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@ids", ids ?? "");
                    con.Open();

                    var dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // SqlDataReader.GetGuid throws on a NULL PrimaryId, so a matching
                            // letter without one ends the call with an exception.
                            row.PrimaryId = dr.GetGuid(dr.GetOrdinal("PrimaryId"));



                            // Convert.ToDateTime throws on DBNull, so both dates must be present
                            // in every matched row.
                            row.RegDate = Convert.ToDateTime(dr["RegDate"]);
                            row.LetterDate = Convert.ToDateTime(dr["LetterDate"]);

                            row.SectionLkpId = CommonUtile.MyStrToInt(dr["SectionLkpId"]);
                            row.SecretariatLkpId = CommonUtile.MyStrToInt(dr["SecretariatLkpId"]);
                            row.ArrangementLkpId = CommonUtile.MyStrToInt(dr["ArrangementLkpId"]);
                            row.LetterPriorityLkpId = CommonUtile.MyStrToInt(dr["LetterPriorityLkpId"]);
                            row.LetterCopy = dr["LetterCopy"].ToString().Trim();
                            row.ForeignRecieverLkpId = CommonUtile.MyStrToInt(dr["ForeignRecieverLkpId"]);
                            row.RecieverLkpId = CommonUtile.MyStrToInt(dr["RecieverLkpId"]);
                            row.LetterRecieveKindLkpId = CommonUtile.MyStrToInt(dr["LetterRecieveKindLkpId"]);
                            row.PostCompanyLkpId = CommonUtile.MyStrToInt(dr["PostCompanyLkpId"]);
                            row.PostKindLkpId = CommonUtile.MyStrToInt(dr["PostKindLkpId"]);
                            row.LetterNumber = dr["LetterNumber"].ToString().Trim();
                            row.AndikatorNumber = CommonUtile.MyStrToInt(dr["AndikatorNumber"]);
                            row.ReturnToNumber = dr["ReturnToNumber"].ToString().Trim();
                            row.AttachmentCount = CommonUtile.MyStrToInt(dr["AttachmentCount"]);
                            row.AttachmentTypeLkpIds = dr["AttachmentTypeLkpIds"].ToString().Trim();
                            row.Sender = dr["Sender"].ToString().Trim();
                            row.SecondReciever = dr["SecondReciever"].ToString().Trim();
                            row.PostBarcode = dr["PostBarcode"].ToString().Trim();
                            row.LetterSubject = dr["LetterSubject"].ToString().Trim();
                            row.MainText = dr["MainText"].ToString().Trim();
                            row.LetterDescription = dr["LetterDescription"].ToString().Trim();

                            // Falls back to CommonBll.GuildIdInUnion when the guildId argument
                            // parses to 0 through MyStrToInt. If it yields 7, the row gets 7.
                            row.GuildId = (CommonUtile.MyStrToInt(guildId) == 0 ? CommonBll.GuildIdInUnion : CommonUtile.MyStrToInt(guildId));
                            // Scans are looked up by the id of the letter row just read.
                            row.LettersImageses = GetLetterScans(dr["id"].ToString());
                        }
                    }
                }
            }

            return row;
        }

        /// <summary>
        /// Returns every scan row stored for the given object id with OpTypes 2 or 3, whatever
        /// database name the row carries. Rows saved with any other OpTypes are not returned here.
        /// The images come back in the form stored by SaveImages, and nothing in this method
        /// decompresses them.
        /// </summary>
        public List<LettersImages> GetLetterScans(string id)
        {
            string query = @"SELECT [id],[objectID],[OpTypes],[Image1],[Image2],[Image3],[Image4],[Image5],[Image6],[Image7],[Image8],[Image9],[Image10],
                              [Image11],[Image12],[Image13],[Image14],[Image15],[DataBaseName]  FROM CommonDBAccounting.[dbo].[ScanImagesAttatches] where [objectID] = @id and OpTypes in (2,3) ";

            var rowList = new List<LettersImages>();
            using (var conn = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb))
            {
                using (var cmd = new SqlCommand(query, conn))
                {
                    // A null id is sent as DBNull. The comparison objectID = NULL matches no row
                    // in SQL, so the list comes back empty.
                    cmd.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
                    conn.Open();
                    var dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // objectID is taken from the argument, not from the column, and each
                            // NULL image column becomes a null slot. A row with only Image1 and
                            // Image2 filled has null in Image3 through Image15.
                            LettersImages row = new LettersImages
                            {
                                objectID = CommonUtile.MyStrToInt(id),
                                OpTypes = CommonUtile.MyStrToInt(dr["OpTypes"]),
                                Image1 = DBNull.Value.Equals(dr["image1"]) ? null : (byte[])dr["image1"],
                                Image2 = DBNull.Value.Equals(dr["image2"]) ? null : (byte[])dr["image2"],
                                Image3 = DBNull.Value.Equals(dr["image3"]) ? null : (byte[])dr["image3"],
                                Image4 = DBNull.Value.Equals(dr["image4"]) ? null : (byte[])dr["image4"],
                                Image5 = DBNull.Value.Equals(dr["image5"]) ? null : (byte[])dr["image5"],
                                Image6 = DBNull.Value.Equals(dr["image6"]) ? null : (byte[])dr["image6"],
                                Image7 = DBNull.Value.Equals(dr["image7"]) ? null : (byte[])dr["image7"],
                                Image8 = DBNull.Value.Equals(dr["image8"]) ? null : (byte[])dr["image8"],
                                Image9 = DBNull.Value.Equals(dr["image9"]) ? null : (byte[])dr["image9"],
                                Image10 = DBNull.Value.Equals(dr["image10"]) ? null : (byte[])dr["image10"],
                                Image11 = DBNull.Value.Equals(dr["image11"]) ? null : (byte[])dr["image11"],
                                Image12 = DBNull.Value.Equals(dr["image12"]) ? null : (byte[])dr["image12"],
                                Image13 = DBNull.Value.Equals(dr["image13"]) ? null : (byte[])dr["image13"],
                                Image14 = DBNull.Value.Equals(dr["image14"]) ? null : (byte[])dr["image14"],
                                Image15 = DBNull.Value.Equals(dr["image15"]) ? null : (byte[])dr["image15"]
                            };
                            rowList.Add(row);
                        }
                    }
                }
            }
            return rowList;
        }

        /// <summary>
        /// Builds a letter search with id 0, empty strings and zero filters, for use with
        /// LoadLettersList. The letter date range is left as LetterSearch initialises it.
        /// </summary>
        public LetterSearch SetValues()
        {
            LetterSearch letterInfo = new LetterSearch();
            letterInfo.id = 0;
            letterInfo.LetterType = "";
            letterInfo.Letternumber = "";
            letterInfo.LetterpostBracodre = "";
            letterInfo.Sender = "";
            letterInfo.SectionLkp = 0;
            letterInfo.Subject = "";
            letterInfo.MainText = "";
            letterInfo.Reciever = "";
            letterInfo.Reffer = 0;
            letterInfo.Status = 0;
            letterInfo.Result = "";
            letterInfo.LetterRecieveKindLkp = 0;
            letterInfo.HasAttach = 0;
            letterInfo.IsOwnGuildId = 0;
            return letterInfo;
        }
        /// <summary>
        /// Lists the id and number of each letter whose isdeleted flag is not set, with NULL
        /// counting as not deleted. Columns are mapped onto LettersNumber by name through
        /// Database.SqlQuery.
        /// </summary>
        public List<LettersNumber> LoadLetterNumbers()
        {
            string query = "select id,LetterNumber from [UnionSecretariat_DBAccounting].[dbo].[LettersList] where isnull(isdeleted,0)=0";

            var letterNumbers = CommonDbUtilities.Db.Database.SqlQuery<LettersNumber>(query).ToList();
            return letterNumbers;
        }

        /// <summary>
        /// Looks for history entries of the letter with this RecievePrimaryId that have a receipt,
        /// or a seen mark, not yet flagged as sent to the site. Returns the first such row, or null
        /// when none is pending. With several pending rows and no ORDER BY, which one comes first
        /// is not fixed.
        /// </summary>
        public LetterStatusNew GetLetterStatusById(Guid myPrimaryId)
        {


            var query = @"select LL.RecievePrimaryId as PrimaryId ,isnull(LH.IsRecieve,0) as IsRecieve,isnull(LH.RecieveDate,'') as RecieveDate,isnull(LH.IsSeen,0) as IsSeen,isnull(LH.SeenDate,'') as SeenDate
            from UnionSecretariat_DBAccounting.[dbo].[LettersList]   LL
            join UnionSecretariat_DBAccounting.[dbo].[LettersListHistory] LH  on LL.id = LH.LetterId
            where     ( (isnull(LH.IsRecieve,0) = 1  and  isnull(LH.IsRecieveSendToSite,0) = 0) or 
                       (isnull(LH.IsSeen,0)    = 1  and  isnull(LH.IsSeenSendToSite,0)    = 0)) and LL.RecievePrimaryId = '" + myPrimaryId + "'";
            var statusRow = CommonDbUtilities.Db.Database.SqlQuery<LetterStatusNew>(query).FirstOrDefault();


            return statusRow;
        }

        /// <summary>
        /// Default history search: GuildId -1 and an empty letter number. The date range is left as
        /// LetterHistorySearch initialises it.
        /// </summary>
        public LetterHistorySearch SetLHistiryValues()
        {
            LetterHistorySearch letterInfo = new LetterHistorySearch();
            letterInfo.GuildId = -1;
            letterInfo.Letternumber = "";
            return letterInfo;
        }

        /// <summary>
        /// Loads the letter sending queue through spLoadSendingQueueLetter, filtered by the paused
        /// flag, the letter number and the guild name. The financial database name is passed as
        /// well. Rows go into Dt with Code 1, or Code -1 and the exception text on failure.
        /// </summary>
        public SeReturnValue LoadSedingQueueLetterList(int isPaused, string letterNum, string guildName)
        {
            var returnValue = new SeReturnValue();
            SqlCommand command = null;
            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                command = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spLoadSendingQueueLetter]", connection) { CommandType = CommandType.StoredProcedure };
                command.Parameters.Add(new SqlParameter("@Dbname", CommonBll.FinancialDbName));
                command.Parameters.Add(new SqlParameter("@ispaused", isPaused));
                command.Parameters.Add(new SqlParameter("@LetterNumber", letterNum));
                command.Parameters.Add(new SqlParameter("@GuildName", guildName));
                command.Connection.Open();
                var dr = command.ExecuteReader();
                returnValue.Dt = new DataTable();
                returnValue.Dt.Load(dr);
                command?.Connection.Close();
                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
                Audit.Log("مشاهده", "spLoadSendingQueueLetter", 0, "مشاهده صف ارسال نامه", DateTime.Now,
                "LoadSedingQueueLetterList");
            }
            catch (Exception ex)
            {
                command?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Loads the letter sending history through spLoadLetterHistory. The search's DateFrom and
        /// DateTo become the send-date bounds, and GuildId -1 from SetLHistiryValues is passed
        /// through unchanged. Results and errors are reported the same way as in the other list
        /// loaders.
        /// </summary>
        public SeReturnValue LoadLetterHistoryList(LetterHistorySearch letterSearch)
        {
            var returnValue = new SeReturnValue();
            SqlCommand command = null;
            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                command = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spLoadLetterHistory]", connection) { CommandType = CommandType.StoredProcedure };
                command.Parameters.Add(new SqlParameter("@GuildId", letterSearch.GuildId));
                command.Parameters.Add(new SqlParameter("@Letternumber", letterSearch.Letternumber));
                command.Parameters.Add(new SqlParameter("@SendDateFrom", letterSearch.DateFrom));
                command.Parameters.Add(new SqlParameter("@sendDateTo", letterSearch.DateTo));
                command.Parameters.Add(new SqlParameter("@Dbname", CommonBll.FinancialDbName));
                command.Connection.Open();
                var dr = command.ExecuteReader();
                returnValue.Dt = new DataTable();
                returnValue.Dt.Load(dr);
                command?.Connection.Close();
                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
                Audit.Log("مشاهده", "LoadLetterHistoryList", 0, "مشاهده تاریخچه ارسال نامه", DateTime.Now,
                "LetterHistoryReport");
            }
            catch (Exception ex)
            {
                command?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }
    }
}
