/*
 * Extends a combo box so its drop-down list narrows to the items whose text contains what was
 * typed, ignoring case. The full item list is cached in Tag the first time a filter or reset runs,
 * and every later filter starts from that cache, so items added to Items after that are not in it.
 * Each key press schedules a re-filter with BeginInvoke, and a text change to empty restores the
 * whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalneRex.Common
{
    class ComboBoxWithContainAutoComplete : ComboBox 
    {
       
        /// <summary>
        /// Lowercased text from the last filter run; matching text skips the work, and null forces
        /// the next run.
        /// </summary>
        private string _previousSearchterm;

        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                // Only a visible, non-designer box whose text just became empty is reset; other
                // text is handled from the key-press path.
                if (DesignMode || !string.IsNullOrEmpty(Text) || !Visible)
                    return;

                ResetCompletionList();
            }
            finally
            {
                base.OnTextChanged(e);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            try
            {
                if (DesignMode)
                    return;

                // Enter with nothing selected accepts the first listed item when it starts with
                // the typed text, e.g. typing "ab" with "Abc" first sets Text to "Abc"; the key is
                // consumed and the list closes without re-filtering.
                if (e.KeyChar == '\r' || e.KeyChar == '\n')
                {
                    e.Handled = true;

                    if (SelectedIndex == -1 && Items.Count > 0 && Items[0].ToString().ToLowerInvariant().StartsWith(Text.ToLowerInvariant()))
                    {
                        Text = Items[0].ToString();
                    }

                    DroppedDown = false;
                    return;
                }
                // Deferred so the filter reads Text after this key press has been applied to it.
                BeginInvoke(new Action(ReevaluateCompletionList));
              
            }
            finally
            {
                base.OnKeyPress(e);
            }
        }

        private void ResetCompletionList()
        {
            _previousSearchterm = null;

            try
            {
                SuspendLayout();

                // Tag must be null or an object array, or this cast throws.
                var allItems = (object[])Tag;
                if (allItems == null)
                {
                    Tag = allItems = Items.Cast<object>().ToArray();
                }

                // A count equal to the cache is taken to mean the list is already unfiltered.
                if (Items.Count == allItems.Length)
                    return;

                while (Items.Count > 0)
                {
                    Items.RemoveAt(0);
                }

                Items.AddRange(allItems);
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        private void ReevaluateCompletionList()
        {
            var currentSearchterm = Text.ToLowerInvariant();

            if (currentSearchterm == _previousSearchterm)
                return;

            _previousSearchterm = currentSearchterm;

            try
            {
                SuspendLayout();

                var allItems = (object[])this.Tag;
                if (allItems == null)
                {
                  
                    this.Tag = allItems = Items.Cast<object>().ToArray();
                }
                object[] filteredItems;

                // Empty text restores the full list, but only when the list is currently filtered.
                if (string.IsNullOrEmpty(currentSearchterm))
                {
                    if (Items.Count == allItems.Length)
                        return;

                    filteredItems = allItems;
                }
                else
                    filteredItems =
                        allItems.Where
                            (
                                x =>
                                    x.ToString().ToLowerInvariant().Contains(currentSearchterm)
                            ).ToArray();
                // Items are removed one by one, with Clear as a fallback whose failure is ignored,
                // so the filtered items are still added.
                try
                {
                    while (Items.Count > 0)
                    {
                        Items.RemoveAt(0);
                    }
                }
                catch
                {
                    try
                    {
                        Items.Clear();
                    }
                    catch { }
                }
                Items.AddRange(filteredItems.ToArray());
            }
            finally
            {
                // When the list is first opened for non-empty text, Text is set back to the
                // lowercased term with the caret at its end, so typing "AB" leaves "ab" in the
                // box; the early return above for empty text still reaches here but skips this
                // block.
                if (currentSearchterm.Length >= 1 && !DroppedDown)
                {
                    DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                    Text = currentSearchterm;
                    Select(currentSearchterm.Length, 0);
                }
               
                ResumeLayout(true);
            }
        }
    }
}
