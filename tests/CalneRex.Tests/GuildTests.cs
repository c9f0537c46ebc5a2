/*
 * Drives GuildForm on a database holding one guild, id 5: the search fills the grid, a double
 * click on that guild's cell is raised through the grid's inner DataGridView, and BranchesDatabase
 * records each guild id that spLoadBranchsGuild is asked for. The test passes only if exactly one
 * such call was made, for guild 5.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.DataModel;
using CalneRex.UI;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>GuildForm's guild list: a double-clicked guild opens BranchGuildForm on that guild's branches.</summary>
    public class GuildTests
    {
        [Fact]
        public void DoubleClickedGuildOpensItsOwnBranches()
        {
            // CommonBll.GuildId is shared static state, so it is saved here and restored in the
            // finally below, leaving later tests with the value they expect.
            int savedGuild = CommonBll.GuildId;
            using (new ProgramCulture())
            using (var db = new BranchesDatabase(new spLoadGuilds_Result { GuildID = 5, Name = "نانوایان" }))
            using (var form = new GuildForm())
            using (var close = new Timer { Interval = 50 })
            {
                try
                {
                    CommonBll.GuildId = 1;
                    // Every 50 ms the timer closes the first visible BranchGuildForm, so the
                    // branch screen opened by the double click does not stay open over the test.
                    close.Tick += (s, e) => Application.OpenForms.OfType<BranchGuildForm>().FirstOrDefault(f => f.Visible)?.Close();
                    close.Start();
                    form.Show();
                    Find<RadButton>(form, "SearchButton").PerformClick();
                    // The double-clicked row is current first; the grid shows its new-row line
                    // above it, so the guild is display row 1.
                    var guilds = Find<RadGridView>(form, "GuildGridView");
                    guilds.CurrentRow = guilds.Rows[0];
                    // Single requires exactly one DataGridView inside the RadGridView; the double
                    // click is raised on it by reflection.
                    var cells = guilds.Controls.OfType<DataGridView>().Single();
                    Call(cells, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                }
                finally
                {
                    CommonBll.GuildId = savedGuild;
                }
                Assert.Equal(new object[] { 5 }, db.BranchesOf);
            }
        }

        /// <summary>The guilds given, and the guild each branch list was asked for.</summary>
        private sealed class BranchesDatabase : EmptyDatabase
        {
            public readonly List<object> BranchesOf = new List<object>();

            public BranchesDatabase(params object[] rows) : base(rows)
            {
            }

            public override ObjectResult<T> ExecuteFunction<T>(string functionName, ExecutionOptions executionOptions, params ObjectParameter[] parameters)
            {
                // Only the first parameter of spLoadBranchsGuild is kept, and the call still goes
                // to the base, so the rows given are answered as before.
                if (functionName == "spLoadBranchsGuild") BranchesOf.Add(parameters[0].Value);
                return base.ExecuteFunction<T>(functionName, executionOptions, parameters);
            }
        }
    }
}
