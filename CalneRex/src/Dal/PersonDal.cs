using System;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.DataModel;
using CalneRex.UI;

namespace CalneRex.Dal
{
    /// <summary>
    /// Data access for persons (members, keepers and employees). PersonID holds the national code
    /// as a number; a soft-deleted person keeps its row with IsDeleted set.
    /// </summary>
    public class PersonDal
    {
        public ObjectResult<spPersonGetPersonByNationalCode_Result> FetchPersonByNationalCode(string nationalCode)
        {
            // Deleted persons are returned too; callers read IsDeleted to restore them.
            return CommonDbUtilities.Db.spPersonGetPersonByNationalCode(nationalCode);
        }

        public ObjectResult<spPersonLoadPersons_Result> FetchPersons(string name, string nationalCode, string personChar)
        {
            return CommonDbUtilities.Db.spPersonLoadPersons(name, nationalCode, personChar);
        }

        /// <summary>
        /// True when no undeleted person has this national code, so it is free to use.
        /// </summary>
        public bool CheckNationalCodeExist(string nationalCode)
        {
            const string query = "select count(1) from dbo.Person where NationalCode = @NationalCode and isnull(IsDeleted,0) = 0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                new SqlParameter("@NationalCode", (object)nationalCode ?? DBNull.Value)).FirstOrDefault() == 0;
        }

        /// <summary>
        /// True when the national code is free, or when the undeleted person holding it has this
        /// first name and last name (the same person entered again).
        /// </summary>
        public bool CheckNationalCodeExist(string nationalCode, string name, string family)
        {
            const string query = "select count(1) from dbo.Person where NationalCode = @NationalCode and isnull(IsDeleted,0) = 0 " +
                                 "and (isnull(Firstname,'') <> @Firstname or isnull(Lastname,'') <> @Lastname)";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                new SqlParameter("@NationalCode", (object)nationalCode ?? DBNull.Value),
                new SqlParameter("@Firstname", name ?? ""),
                new SqlParameter("@Lastname", family ?? "")).FirstOrDefault() == 0;
        }

        /// <summary>
        /// True when no undeleted person other than personId has this national code; used when a
        /// person is edited.
        /// </summary>
        public bool CheckNationalCodeExist(string nationalCode, long personId)
        {
            const string query = "select count(1) from dbo.Person where NationalCode = @NationalCode and isnull(IsDeleted,0) = 0 and PersonID <> @PersonID";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                new SqlParameter("@NationalCode", (object)nationalCode ?? DBNull.Value),
                new SqlParameter("@PersonID", personId)).FirstOrDefault() == 0;
        }

        public void InsertPerson(long personId, string nationalCode, string gender, string firstName, string lastName,
            string mobilePhoneNumber, string description, int keeper, int employee, int accountId, string personBankAccount)
        {
            CommonDbUtilities.Db.spPersonInsertPerson(personId, firstName, lastName, nationalCode, gender,
                mobilePhoneNumber, description, keeper, employee, accountId, personBankAccount);
        }

        public void UpdatePerson(long personId, string nationalCode, string gender, string firstName, string lastName,
            string mobilePhoneNumber, string description, int keeper, int employee, int accountId, string personBankAccount)
        {
            CommonDbUtilities.Db.spPersonUpdatePerson(personId, firstName, lastName, nationalCode, gender,
                mobilePhoneNumber, description, keeper, employee, accountId, personBankAccount);
        }

        /// <summary>
        /// Brings a soft-deleted person back with the given data; the stored account is kept.
        /// </summary>
        public void UpdateDeletedPerson(long personId, string nationalCode, string gender, string firstName, string lastName,
            string mobilePhoneNumber, string description, int keeper, int employee, string personBankAccount)
        {
            CommonDbUtilities.Db.spPersonUpdateDeletedPerson(personId, firstName, lastName, nationalCode, gender,
                mobilePhoneNumber, description, keeper, employee, personBankAccount);
        }

        /// <summary>
        /// The person's fields for the details form, or null when the id is unknown.
        /// </summary>
        public PersonInfo LoadPersonInFoById(long personId)
        {
            const string query = @"select PersonID as personId, NationalCode as nationalCode, Gender as gender,
                                          Firstname as firstName, Lastname as lastName, MobilePhoneNumber as mobilePhoneNumber,
                                          Description as description, isnull(IsKeeper,0) as IsKeeper, isnull(IsEmployee,0) as IsEmployee,
                                          isnull(AccountHeaddingsID,0) as AccountHeaddingsID, PersonBankAccount
                                   from dbo.Person where PersonID = @PersonID";
            return CommonDbUtilities.Db.Database.SqlQuery<PersonInfo>(query, new SqlParameter("@PersonID", personId)).FirstOrDefault();
        }

        /// <summary>
        /// The procedure's result: negative when the person is in use and cannot be removed.
        /// </summary>
        public int DeletePerson(long personId)
        {
            return CommonDbUtilities.Db.spPersonDeletePerson(personId).FirstOrDefault() ?? -1;
        }
    }
}
