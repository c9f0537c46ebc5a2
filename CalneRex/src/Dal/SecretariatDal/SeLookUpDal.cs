/*
 * Adds, renames, deletes and lists rows of the Lookup table in UnionSecretariat_DBAccounting,
 * grouped by LookupType. Insert and update first call IfExistsvalueInLookUp and write only when no
 * other live row of the same type has that value. They build SQL text with EscapeSqlText and run
 * it through Common.CommonUtile.RunQueryByAdo. Reads go through CommonDbUtilities.Db, while delete
 * opens its own ADO.NET connection to a stored procedure. Write methods catch exceptions and
 * report the outcome in an SeReturnValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CalneRex.Dal.SecretariatDal
{
    class SeLookUpDal
    {
        /// <summary>
        /// Code 1 means inserted; -1 means either a duplicate value or a failure, and Message tells
        /// them apart.
        /// </summary>
        public SeReturnValue InsertLookUp(int type,string value,string description)
        {
            SeReturnValue result = new SeReturnValue();
            try
            {
                // Passing 0 as id makes the check count every live row of this type.
                int ifexist = IfExistsvalueInLookUp(type, value, 0);
                if(ifexist > 0)
                {
                    result.Code = -1;
                    result.Message = Bll.CommonBll.ErrRepeatValue;
                }

                else
                {
                    // The new LookupCode is one more than the highest code among live rows of this
                    // type, padded to three digits: a max of 7 gives 008, and a type with no rows
                    // gives 001.
                    string query = "declare @i nvarchar(5)\r\n" +
                                   "                                     set @i = (select FORMAT(isnull(max(LookupCode), 0) + 1, 'D3') from  [UnionSecretariat_DBAccounting].[dbo].[Lookup] where LookupType = " + type + " and isnull(IsDeleted,0)= 0)" + Environment.NewLine +
                                    "INSERT INTO [UnionSecretariat_DBAccounting].[dbo].[Lookup]  " +
                                    $"([LookupType],[LookupValue],[Description],IsDefault,LookupCode)  " +
                                    " VALUES  (" + type + ",N'" + EscapeSqlText(value) + "',N'" + EscapeSqlText(description) + "',0,@i)";

                 Common.CommonUtile.RunQueryByAdo(query);
                    result.Code = 1;
                }
            }
            catch(Exception ex)
            {
                result.Code = -1;
                result.Message = Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
               
            }
            return result;
        }

        /// <summary>
        /// Only value and description change; type is used just for the duplicate check, which
        /// leaves this row's own id out.
        /// </summary>
        public SeReturnValue UpdateLookUp(int id,int type, string value, string description)
        {
            SeReturnValue result = new SeReturnValue();
            try
            {
                int ifexist = IfExistsvalueInLookUp(type, value,id);
                if (ifexist > 0)
                {
                    result.Code = -1;
                    result.Message = Bll.CommonBll.ErrRepeatValue;
                }

                else
                {
                    string query = "Update [UnionSecretariat_DBAccounting].[dbo].[Lookup] " +
                                    $" set [LookupValue] = N'{EscapeSqlText(value)}',[Description] = N'{EscapeSqlText(description)}' " +
                                    $" where LookupID ="+id;

                    Common.CommonUtile.RunQueryByAdo(query);
                    result.Code = 1;
                }
            }
            catch (Exception ex)
            {
                result.Code = -1;
                result.Message = Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;

            }
            return result;
        }


        /// <summary>
        /// The result code is the procedure's scalar passed through MyStrToInt; -5 marks an
        /// exception and carries its message.
        /// </summary>
        public SeReturnValue DeleteLookUp(int id)
        {
            SeReturnValue result = new SeReturnValue();
            System.Data.SqlClient.SqlCommand sqlcoom = null;
            try
            {
                System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Common.Global.ConnectionStringForAdOdotNetToMasterDb);
               sqlcoom = new System.Data.SqlClient.SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spDeleteSeLookup]", connection);
                sqlcoom.CommandType = CommandType.StoredProcedure;
                sqlcoom.Parameters.Add(new System.Data.SqlClient.SqlParameter("@id",id));
                sqlcoom.Connection.Open();
                int resultCode = Common.CommonUtile.MyStrToInt(sqlcoom.ExecuteScalar());
                sqlcoom?.Connection.Close();
                result.Code = resultCode;

            }
            catch (Exception ex)
            {
                result.Code = -5;
                result.Message = ex.Message;
                // Closes the connection when the failure came after the command was built, so an
                // opened connection is not left open.
                if (sqlcoom != null) sqlcoom?.Connection.Close();
            }
            return result;
        }

        public string GetLookupCodeById(int id)
        {
            string query = "select LookupCode from [UnionSecretariat_DBAccounting].[dbo].[Lookup] where LookupID = " + id;

            // FirstOrDefault yields null when no row has this id.
            return CommonDbUtilities.Db.Database.SqlQuery<string>(query).FirstOrDefault();
        }
        /// <summary>
        /// Counts live rows of the type whose value matches once all spaces are removed from both
        /// sides, so 'A B' matches 'AB'; a positive id leaves that row out.
        /// </summary>
        private int IfExistsvalueInLookUp(int type,string value,int id )
        {
            string query = "select count(1) from [UnionSecretariat_DBAccounting].[dbo].[Lookup] where LookupType = " + type +
                             " and replace(LookupValue,' ','')=replace(N'" + EscapeSqlText(value) + "',' ','') and isnull(isDeleted,0)=0 ";
            if (id > 0)
                query = query + " and LookupID <> " + id;
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside the N'...' literal it is placed in;
        /// null input returns null.
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            return text?.Replace("'", "''");
        }

        /// <summary>
        /// IsDefault comes back as 0 where the column is null, so it fits the int property of
        /// SeLookupList.
        /// </summary>
        public List<SeLookupList> LoadLookupList(int type)
        {
            string query = "select LookupID,LookupValue,LookupType,isnull(IsDefault,0) as IsDefault from " +
                            " [UnionSecretariat_DBAccounting].[dbo].[Lookup] where  " +
                            " isnull(isDeleted,0)=0 and  LookupType = "+type;

            return CommonDbUtilities.Db.Database.SqlQuery<SeLookupList>(query).ToList();
        }

        /// <summary>
        /// Same columns as the typed overload, but across every type.
        /// </summary>
        public List<SeLookupList> LoadLookupList()
        {
            string query = "select LookupID,LookupValue,LookupType,isnull(IsDefault,0) as IsDefault from " +
                            " [UnionSecretariat_DBAccounting].[dbo].[Lookup] where  " +
                            " isnull(isDeleted,0)= 0  ";
            

            return CommonDbUtilities.Db.Database.SqlQuery<SeLookupList>(query).ToList();
        }
        public SeLookUpDal()
        {
        }
    }


    /// <summary>
    /// Row shape for the lookup queries; SqlQuery fills each property from the selected column of
    /// the same name.
    /// </summary>
    public class SeLookupList
    {
        public int LookupID { get; set; }

        public string LookupValue { get; set; }

        public int LookupType { get; set; }

        public int IsDefault { get; set; }
    }
}
