/*
 * Manages person records and their link to business licenses. Lookups and deletes forward to a new
 * PersonDal. Add and edit first check the national code and may revive a soft-deleted person
 * instead of writing a new row. Two methods build SQL text and map it through
 * CommonDbUtilities.Db.Database.SqlQuery onto the small row classes at the end of the file, whose
 * property names must match the column aliases. PopulatePersons binds one of those lists to a
 * Telerik drop-down whose value is a license ID rather than a person ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using CalneRex.DataModel;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.UI;
using DNTPersianUtils.Core;


namespace CalneRex.Bll
{
    public class PersonBll
    {
        public List<spPersonGetPersonByNationalCode_Result> GetPersonByNationalCode(string nationalCode)
        {
            return new PersonDal().FetchPersonByNationalCode(nationalCode).ToList();
        }

        public List<spPersonLoadPersons_Result> GetPersons(string name, string nationalCode,string personChar)
        {
            return new PersonDal().FetchPersons(name, nationalCode, personChar).ToList();
        }

        public List<PersonBissinessLicens> GetPersonBussinessLisence()
        {
            // When CommonBll.ShowFileNumber equals "1", each label includes FileNumber; any other
            // value puts LicenseIdentifier there instead, and both forms add PersonID. Only rows
            // with the current CommonBll.GuildId are listed, limited to non-deleted persons
            // holding non-deleted, active licenses and ordered by last name.
            string query = @"select BusinessLicenseID, (Firstname + ' ' + Lastname + ' ' " + (CommonBll.ShowFileNumber.Equals("1") ? "+ '[' + N' شماره پرونده: ' + FileNumber + N'  |  کد ملی: '+cast(BusinessLicense.PersonID as nvarchar(20)) + ']') AS [Name] " : "+ '[' + N'شناسه صنفی: ' + cast(LicenseIdentifier as nvarchar(20))  + N'  |  کد ملی: '+cast(BusinessLicense.PersonID as nvarchar(20)) + ']') AS [Name] ") + " from dbo.Person  LEFT JOIN  dbo.BusinessLicense ON dbo.Person.PersonID = dbo.BusinessLicense.PersonID where GuildID = " + CommonBll.GuildId + @"  and  isnull(dbo.BusinessLicense.IsDeleted,0) = 0  and  isnull(dbo.BusinessLicense.IsActive,0) = 1  AND  isnull(dbo.Person.IsDeleted,0) = 0  order by Lastname ";
            return CommonDbUtilities.Db.Database.SqlQuery<PersonBissinessLicens>(query).ToList();

        }

        public bool ValidateNationalCodeExist(string nationalCode)
        {
            return new PersonDal().CheckNationalCodeExist(nationalCode);
        }

        public bool ValidateNationalCodeExist(string nationalCode,string name,string family)
        {
            return new PersonDal().CheckNationalCodeExist(nationalCode,name,family);
        }

        /// <summary>
        /// Both checks run before any write and throw on failure: first the format of the code via
        /// DNTPersianUtils, then the duplicate check in the DAL. If a person with this code exists
        /// and is flagged deleted, that row is updated and revived instead of inserting a new one.
        /// accountId is not passed on that path.
        /// </summary>
        public void AddPerson(long personId, string nationalCode, string gender, string firstName, string lastName, string mobilePhoneNumber, string description, int keeper, int employee,int accountId,string personBankAccount)
        {
            if (!NationalCodeUtils.IsValidIranianNationalCode(nationalCode))
            {
                throw new Exception("کد ملی وارد شده صحیح نیست");
            }

            if (!ValidateNationalCodeExist(nationalCode))
            {
                throw new Exception("کد ملی وارد شده موجود است");
            }

            
            var perDal = new PersonDal();
            var existNatId = GetPersonByNationalCode(nationalCode).FirstOrDefault();
            if (existNatId != null)
            {
                // IsDeleted is nullable, and null counts as not deleted, so such a person falls
                // through to a new insert.
                if (existNatId.IsDeleted != null && (bool)existNatId.IsDeleted)
                {
                    perDal.UpdateDeletedPerson(personId, nationalCode, gender, firstName, lastName, mobilePhoneNumber, description, keeper, employee, personBankAccount);
                    return;
                }
            }
            perDal.InsertPerson(personId, nationalCode, gender, firstName, lastName, mobilePhoneNumber, description, keeper,employee,accountId,personBankAccount);
        }

        public bool ValidateNationalCodeExist(string nationalCode, long personId)
        {
            return new PersonDal().CheckNationalCodeExist(nationalCode, personId);
        }

        /// <summary>
        /// Returns 1 after an update or a revival. Returns -2 when the duplicate check fails and a
        /// non-deleted person holds the code, and throws when the code's format is invalid.
        /// </summary>
        public int EditPerson(long personId, string nationalCode, string gender, string firstName, string lastName, string mobilePhoneNumber, string description, int keeper, int employee,int accountId,string personBankAccount)
        {
            if (!NationalCodeUtils.IsValidIranianNationalCode(nationalCode))
            {
                throw new Exception("کد ملی وارد شده صحیح نیست");
            }

            // If the duplicate check fails but no person is found for the code, control still
            // falls through to the normal update.
            if (!ValidateNationalCodeExist(nationalCode, personId))
            {
                var existNatId = GetPersonByNationalCode(nationalCode).FirstOrDefault();
                if (existNatId!=null)
                {
                    if (existNatId.IsDeleted != null && (bool)existNatId.IsDeleted)
                    {
                        // Revival writes the submitted values over the deleted row and skips
                        // UpdatePerson, and accountId is not used here.
                        new PersonDal().UpdateDeletedPerson(personId, nationalCode, gender, firstName, lastName, mobilePhoneNumber, description, keeper, employee, personBankAccount);
                        return 1;
                    }
                    return -2;
                }//already exist national code
            }

            new PersonDal().UpdatePerson(personId, nationalCode, gender, firstName, lastName, mobilePhoneNumber, description, keeper, employee,accountId, personBankAccount);
            return 1;
        }

        public PersonInfo LoadPersonInfo(long id)
        {
            return new PersonDal().LoadPersonInFoById(id);
        }

        public int RemovePerson(long personId)
        {
            return new PersonDal().DeletePerson(personId);
        }
        
        /// <summary>
        /// Items show the Name label and carry BusinessLicenseID as their value. The query yields
        /// one row per active license, so a person with several active licenses appears once for
        /// each.
        /// </summary>
        public static void PopulatePersons(RadDropDownList personCombo)
        {
            personCombo.BeginUpdate();
            var resualt = new Bll.PersonBll().GetPersonBussinessLisence();
            personCombo.DataSource = resualt;
            personCombo.DisplayMember = "Name";
            personCombo.ValueMember = "BusinessLicenseID";
            personCombo.EndUpdate();
        }

        public List<PersonMoreInfo> GetAdditionalInfoOfPerson(int busId)
        {
            // The branch guild name comes from a correlated lookup in Guilds on GuildBranchID. A
            // license ID that matches no row gives an empty list.
            string query = @"select   (Firstname + ' ' + Lastname) AS [Name] "
   + @" ,LicenseIdentifier "
    + @" ,(select[Name] from Guilds where GuildID = GuildBranchID) as branchGuildName "
    + @" ,fileNumber"
     + @" ,BusinessAddress "
     + @" ,NationalCode "
     + @" ,BusinessSignTitle,BusinessPostalCode from     dbo.Person LEFT JOIN dbo.BusinessLicense ON dbo.Person.PersonID = dbo.BusinessLicense.PersonID where BusinessLicenseID = " + busId;
            return CommonDbUtilities.Db.Database.SqlQuery<PersonMoreInfo>(query).ToList();

        }


    }

    /// <summary>
    /// Row shape for GetPersonBussinessLisence; SqlQuery fills each property from the query column
    /// of the same name.
    /// </summary>
    public class PersonBissinessLicens
    {
        public int BusinessLicenseID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Row shape for GetAdditionalInfoOfPerson, filled by name from the query's columns and
    /// aliases.
    /// </summary>
    public class PersonMoreInfo
    {
        public string Name { get; set; }
        public long LicenseIdentifier { get; set; }
        public string branchGuildName { get; set; }
        public string fileNumber { get; set; }
        public string BusinessAddress { get; set; }
        public string NationalCode { get; set; }
        public string BusinessSignTitle { get; set; }
        public string BusinessPostalCode { get; set; }
        
    }
}
