// Stand-in for Telerik UI for WinForms: shared helpers that read list data sources (DataTable, DataView,
// List<T>, BindingSource ...) the way data-bound controls need them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    internal static class ListData
    {
        /// <summary>The items of a data source (rows of a DataTable as DataRowView), or an empty list.</summary>
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is DataTable table) return table.DefaultView;
            if (dataSource is DataSet set) return set.Tables.Count > 0 ? (IList)set.Tables[0].DefaultView : new object[0];
            if (dataSource is IListSource source) return source.GetList() ?? new object[0];
            if (dataSource is IList list) return list;
            if (dataSource is IEnumerable e)
            {
                var copy = new ArrayList();
                foreach (object o in e) copy.Add(o);
                return copy;
            }
            return new object[0];
        }

        /// <summary>The fields of the data source's items.</summary>
        public static PropertyDescriptorCollection GetProperties(object dataSource)
        {
            IList list = GetList(dataSource);
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            return ListBindingHelper.GetListItemProperties(list);
        }

        /// <summary>The named field of an item; the item itself when the name is empty.</summary>
        public static object GetMember(object item, string member)
        {
            if (item == null) return null;
            if (string.IsNullOrEmpty(member)) return item;
            object current = item;
            foreach (string part in member.Split('.'))
            {
                if (current == null) return null;
                if (current is DataRowView view)
                {
                    if (!view.Row.Table.Columns.Contains(part)) return null;
                    object v = view[part];
                    current = v == DBNull.Value ? null : v;
                    continue;
                }
                if (current is DataRow row)
                {
                    if (!row.Table.Columns.Contains(part)) return null;
                    object v = row[part];
                    current = v == DBNull.Value ? null : v;
                    continue;
                }
                PropertyDescriptor pd = TypeDescriptor.GetProperties(current).Find(part, true);
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current;
        }

        /// <summary>Writes the named field of an item, converting the value to the field's type.</summary>
        public static bool SetMember(object item, string member, object value)
        {
            if (item == null || string.IsNullOrEmpty(member)) return false;
            if (item is DataRowView view)
            {
                if (!view.Row.Table.Columns.Contains(member)) return false;
                DataColumn col = view.Row.Table.Columns[member];
                view.Row[member] = ConvertTo(value, col.DataType) ?? DBNull.Value;
                return true;
            }
            if (item is DataRow row)
            {
                if (!row.Table.Columns.Contains(member)) return false;
                row[member] = ConvertTo(value, row.Table.Columns[member].DataType) ?? DBNull.Value;
                return true;
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(member, true);
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(item, ConvertTo(value, pd.PropertyType));
            return true;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && target != typeof(string)) return null;
            try
            {
                if (target.IsEnum) return Enum.Parse(target, value.ToString());
                if (target == typeof(Guid)) return new Guid(value.ToString());
                return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            }
            catch (Exception) when (!(value is string))
            {
                return Convert.ChangeType(value.ToString(), target, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Equality that treats 5, 5L and 5m alike (values coming from different sources).</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (OverflowException) { return false; }
            }
            return false;
        }

        private static bool IsNumber(object o)
        {
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
            }
            return false;
        }
    }
}
