// Stand-in for Telerik UI for WinForms: grouping, sorting and filtering descriptors of RadGridView
// (Telerik.WinControls.Data). A descriptor names a column (by Name, else by FieldName).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Telerik.WinControls.Data
{
    public enum FilterOperator
    {
        None, IsLike, IsNotLike, IsLessThan, IsLessThanOrEqualTo, IsEqualTo, IsNotEqualTo, IsGreaterThanOrEqualTo,
        IsGreaterThan, StartsWith, EndsWith, Contains, NotContains, IsNull, IsNotNull, IsContainedIn, IsNotContainedIn
    }

    public enum FilterLogicalOperator { And, Or }

    public class SortDescriptor
    {
        public SortDescriptor() { }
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
        public SortDescriptorCollection() : base(null) { }
        internal SortDescriptorCollection(Action changed) : base(changed) { }
        public void Add(string propertyName, ListSortDirection direction) => Add(new SortDescriptor(propertyName, direction));
        public bool Contains(string propertyName) => this.Any(d => d.PropertyName == propertyName);
        public int IndexOf(string propertyName) => IndexOf(this.FirstOrDefault(d => d.PropertyName == propertyName));
        public bool Remove(string propertyName) { var d = this.FirstOrDefault(x => x.PropertyName == propertyName); return d != null && Remove(d); }
    }

    public class GroupDescriptor
    {
        public GroupDescriptor() { GroupNames = new SortDescriptorCollection(() => Changed?.Invoke()); }
        public GroupDescriptor(string propertyName) : this() { GroupNames.Add(propertyName, ListSortDirection.Ascending); }
        public SortDescriptorCollection GroupNames { get; }
        internal Action Changed { get; set; }
    }

    public class GroupDescriptorCollection : NotifyingCollection<GroupDescriptor>
    {
        internal GroupDescriptorCollection(Action changed) : base(changed) { }
        protected override void InsertItem(int index, GroupDescriptor item) { item.Changed = Notify; base.InsertItem(index, item); }
        public void Add(string propertyName, ListSortDirection direction)
        {
            var d = new GroupDescriptor();
            d.GroupNames.Add(propertyName, direction);
            Add(d);
        }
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

        public string PropertyName { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
        public bool IsFilterEditor { get; set; }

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

    /// <summary>Several filters joined by And or Or.</summary>
    public class CompositeFilterDescriptor : FilterDescriptor
    {
        public CompositeFilterDescriptor() { FilterDescriptors = new FilterDescriptorCollection(null); }
        public FilterDescriptorCollection FilterDescriptors { get; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public bool NotOperator { get; set; }

        internal override bool Matches(Func<string, object> valueOf)
        {
            bool result = FilterDescriptors.Matches(valueOf, LogicalOperator);
            return NotOperator ? !result : result;
        }
    }

    public class FilterDescriptorCollection : NotifyingCollection<FilterDescriptor>
    {
        internal FilterDescriptorCollection(Action changed) : base(changed) { }
        public FilterLogicalOperator LogicalOperator { get; set; }

        public bool Contains(string propertyName) => this.Any(d => d.PropertyName == propertyName);
        public int IndexOf(string propertyName) => IndexOf(this.FirstOrDefault(d => d.PropertyName == propertyName));
        public bool Remove(string propertyName)
        {
            bool removed = false;
            Suspended = true;
            try { foreach (var d in this.Where(x => x.PropertyName == propertyName).ToList()) removed |= base.Remove(d); }
            finally { Suspended = false; }
            if (removed) Notify();
            return removed;
        }

        /// <summary>Adds a filter (replacing nothing).</summary>
        public void Add(string propertyName, FilterOperator filterOperator, object value) => Add(new FilterDescriptor(propertyName, filterOperator, value));

        internal bool Matches(Func<string, object> valueOf) => Matches(valueOf, LogicalOperator);

        internal bool Matches(Func<string, object> valueOf, FilterLogicalOperator op)
        {
            if (Count == 0) return true;
            return op == FilterLogicalOperator.And ? this.All(d => d.Matches(valueOf)) : this.Any(d => d.Matches(valueOf));
        }
    }

    /// <summary>A group of rows sharing the value of the grouped column.</summary>
    public class Group<T>
    {
        private readonly List<T> items;
        internal Group(object key, List<T> items, int level)
        {
            Key = key;
            this.items = items;
            Level = level;
        }
        public object Key { get; }
        public int Level { get; }
        public string Header => Convert.ToString(Key);
        public int ItemCount => items.Count;
        public T[] GetItems() => items.ToArray();
    }
}
