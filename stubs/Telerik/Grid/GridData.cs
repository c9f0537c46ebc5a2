// Stand-in for Telerik UI for WinForms: grouping, sorting and filtering descriptors of RadGridView
// (Telerik.WinControls.Data). A descriptor names a column (by Name, else by FieldName).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Telerik.WinControls.Data
{
    /// <summary>
    /// Keeps the sort, group and filter descriptors of a grid template. Each descriptor collection
    /// calls the action it was built with after every insert, replace, remove or clear, unless
    /// Suspended is set. A filter tests a row by looking up the cell value through the column-name
    /// function it is given.
    /// </summary>
    public enum FilterOperator
    {
        None, IsLike, IsNotLike, IsLessThan, IsLessThanOrEqualTo, IsEqualTo, IsNotEqualTo, IsGreaterThanOrEqualTo,
        IsGreaterThan, StartsWith, EndsWith, Contains, NotContains, IsNull, IsNotNull, IsContainedIn, IsNotContainedIn
    }

    /// <summary>
    /// Only And exists in this stub; Telerik also has Or.
    /// </summary>
    public enum FilterLogicalOperator { And }

    public class SortDescriptor
    {
        public SortDescriptor(string propertyName, ListSortDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    /// <summary>Descriptors whose change makes the owner refresh what it shows.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private readonly Action changed;
        internal NotifyingCollection(Action changed) { this.changed = changed; }
        internal bool Suspended { get; set; }
        protected void Notify() { if (!Suspended) changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Notify(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Notify(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Notify(); }
        protected override void ClearItems() { base.ClearItems(); Notify(); }
    }

    public class SortDescriptorCollection : NotifyingCollection<SortDescriptor>
    {
        internal SortDescriptorCollection(Action changed) : base(changed) { }
        public void Add(string propertyName, ListSortDirection direction) => Add(new SortDescriptor(propertyName, direction));
    }

    public class GroupDescriptor
    {
        public GroupDescriptor() { GroupNames = new SortDescriptorCollection(() => Changed?.Invoke()); }
        public SortDescriptorCollection GroupNames { get; }
        internal Action Changed { get; set; }
    }

    public class GroupDescriptorCollection : NotifyingCollection<GroupDescriptor>
    {
        internal GroupDescriptorCollection(Action changed) : base(changed) { }
        protected override void InsertItem(int index, GroupDescriptor item) { item.Changed = Notify; base.InsertItem(index, item); }
    }

    /// <summary>Keeps the rows whose value in the named column meets the operator with Value.</summary>
    public class FilterDescriptor
    {
        public FilterDescriptor() { }
        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object value)
        {
            PropertyName = propertyName;
            Operator = filterOperator;
            Value = value;
        }

        /// <summary>
        /// Setting PropertyName, Operator or Value notifies nothing in this stub, unlike Telerik,
        /// whose descriptors raise PropertyChanged so the grid filters again.
        /// </summary>
        public string PropertyName { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }

        internal virtual bool Matches(Func<string, object> valueOf)
        {
            object cell = valueOf(PropertyName);
            if (Operator == FilterOperator.None) return true;
            if (Operator == FilterOperator.IsNull) return cell == null || cell == DBNull.Value;
            if (Operator == FilterOperator.IsNotNull) return cell != null && cell != DBNull.Value;
            string text = Convert.ToString(cell) ?? "";
            string wanted = Convert.ToString(Value) ?? "";
            if (wanted.Length == 0 && (Operator == FilterOperator.Contains || Operator == FilterOperator.StartsWith || Operator == FilterOperator.EndsWith || Operator == FilterOperator.IsLike))
                return true;
            int Compare()
            {
                if (decimal.TryParse(text, out decimal a) && decimal.TryParse(wanted, out decimal b)) return a.CompareTo(b);
                if (cell is DateTime da && Value is DateTime db) return da.CompareTo(db);
                return string.Compare(text, wanted, StringComparison.CurrentCultureIgnoreCase);
            }
            switch (Operator)
            {
                case FilterOperator.Contains: case FilterOperator.IsLike: return text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterOperator.NotContains: case FilterOperator.IsNotLike: return text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) < 0;
                case FilterOperator.StartsWith: return text.StartsWith(wanted, StringComparison.CurrentCultureIgnoreCase);
                case FilterOperator.EndsWith: return text.EndsWith(wanted, StringComparison.CurrentCultureIgnoreCase);
                case FilterOperator.IsEqualTo: return Compare() == 0;
                case FilterOperator.IsNotEqualTo: return Compare() != 0;
                case FilterOperator.IsLessThan: return Compare() < 0;
                case FilterOperator.IsLessThanOrEqualTo: return Compare() <= 0;
                case FilterOperator.IsGreaterThan: return Compare() > 0;
                case FilterOperator.IsGreaterThanOrEqualTo: return Compare() >= 0;
                case FilterOperator.IsContainedIn: return wanted.Split(',').Select(x => x.Trim()).Contains(text);
                case FilterOperator.IsNotContainedIn: return !wanted.Split(',').Select(x => x.Trim()).Contains(text);
            }
            return true;
        }
    }

    /// <summary>Several filters joined by And.</summary>
    public class CompositeFilterDescriptor : FilterDescriptor
    {
        public CompositeFilterDescriptor() { FilterDescriptors = new FilterDescriptorCollection(null); }
        public FilterDescriptorCollection FilterDescriptors { get; }
        public FilterLogicalOperator LogicalOperator { get; set; }

        /// <summary>
        /// Always joins the inner filters with And and ignores LogicalOperator, unlike Telerik,
        /// which also applies Or.
        /// </summary>
        internal override bool Matches(Func<string, object> valueOf) => FilterDescriptors.Matches(valueOf);
    }

    public class FilterDescriptorCollection : NotifyingCollection<FilterDescriptor>
    {
        internal FilterDescriptorCollection(Action changed) : base(changed) { }

        internal bool Matches(Func<string, object> valueOf)
        {
            if (Count == 0) return true;
            return this.All(d => d.Matches(valueOf));
        }
    }

    /// <summary>A group of rows sharing the value of the grouped column.</summary>
    public class Group<T>
    {
        private readonly List<T> items;
        internal Group(object key, List<T> items)
        {
            Key = key;
            this.items = items;
        }
        public object Key { get; }
        public T[] GetItems() => items.ToArray();
    }
}
