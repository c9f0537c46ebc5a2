/*
 * Converts between DataTable rows and JSON with Json.NET, and builds a small credential payload.
 * The two DataTable-to-JSON methods share one loop that renames chosen columns through parallel
 * arrays: one serializes the result and the other returns the dictionaries. The reverse method
 * builds an all-string table whose columns come from the first object in a JSON array.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CalneRex.Common
{
    class JsonClass
    {
        public string GenerateAthenString(string username, string pass)
        {
            // Salt holds what CommonUtile.ConvertToMd5WithSalt returns for username and password
            // joined together. The output is a JSON array with one object keyed by the Athen
            // property names.
            var md = CommonUtile.ConvertToMd5WithSalt(username + pass);
            var lst = new List<Athen>();
            lst.Add(new Athen() { UsrName = username, UsrPass = pass, Salt = md });
            var isStr = JsonConvert.SerializeObject(lst);
            return isStr;
        }

        /// <summary>
        /// fields[i] is renamed to fieldNames[i], so fieldNames must be at least as long as fields.
        /// A field with no exactly matching, case-sensitive column is left out, but the index still
        /// advances to keep the pairs aligned. Example: fields {"Id","Nm"}, names {"id","name"} and
        /// a row Id=5, Nm="a" give [{"id":5,"name":"a"}].
        /// </summary>
        public string DataTableToJSON(DataTable table, string[] fields, string[] fieldNames)
        {
            var list = new List<Dictionary<string, object>>();
            foreach (DataRow row in table.Rows)
            {
                var fieldNameIndex = 0;
                var dict = new Dictionary<string, object>();
                foreach (string col in fields)
                {

                    foreach (DataColumn dataColumn in table.Columns)
                        if (dataColumn.ColumnName.Equals(col))
                        {
                            dict[fieldNames[fieldNameIndex]] = row[dataColumn];
                        }
                    fieldNameIndex++;
                }
                list.Add(dict);

            }

            return JsonConvert.SerializeObject(list);
        }
        /// <summary>
        /// Same mapping as DataTableToJSON, returned as dictionaries instead of serialized text.
        /// </summary>
        public List<Dictionary<string, object>> DataTableToJsonByList(DataTable table, string[] fields, string[] fieldNames)
        {
            var list = new List<Dictionary<string, object>>();
            foreach (DataRow row in table.Rows)
            {
                var fieldNameIndex = 0;
                var dict = new Dictionary<string, object>();
                foreach (string col in fields)
                {

                    foreach (DataColumn dataColumn in table.Columns)
                        if (dataColumn.ColumnName.Equals(col))
                        {
                            dict[fieldNames[fieldNameIndex]] = row[dataColumn];
                        }
                    fieldNameIndex++;
                }
                list.Add(dict);

            }

            return list;
        }
        public DataTable ConvertJsonToDataTableLinq(string jsonString)
        {
            // Parse throws unless the text is a JSON array.
            JArray jsonArray = JArray.Parse(jsonString);

            DataTable dataTable = new DataTable();

            if (!jsonArray.Any())
                return dataTable;

            // Assuming all objects in the array have the same structure
            JObject firstObject = jsonArray.OfType<JObject>().FirstOrDefault();

            if (firstObject == null)
                return dataTable;

            // Add columns to DataTable based on the keys of the first object in the array
            var columnNames = firstObject.Properties().Select(p => p.Name);
            foreach (var columnName in columnNames)
            {
                // Every column is typed string, whatever the JSON value types were.
                dataTable.Columns.Add(columnName, typeof(string));
            }

            // Iterate through the array of objects and add rows to the DataTable
            foreach (JObject jsonObject in jsonArray.OfType<JObject>())
            {
                DataRow row = dataTable.NewRow();

                foreach (var columnName in columnNames)
                {
                    // Keys missing from a later object become empty strings, and keys absent from
                    // the first object are dropped. Nested values are stored as their JSON text.
                    var token = jsonObject.Property(columnName)?.Value;
                    row[columnName] = token?.ToString() ?? string.Empty;
                }

                dataTable.Rows.Add(row);
            }

            return dataTable;
        }
    }
    public class Athen
    {
        public string UsrName { get; set; }
        public string UsrPass { get; set; }
        public string Salt { get; set; }
    }
}
