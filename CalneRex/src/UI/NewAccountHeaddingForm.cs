/*
 * Shows the account headings as a tree and lets the user add, edit, delete and print them. All
 * heading rows are loaded into one DataTable, _acountsTb. PopulateTreeView builds nodes from it
 * recursively by following the parentID links. Each node's Tag holds the index of its row in that
 * table, which is how the context-menu handlers find the row behind the clicked node. A handler
 * checks the financial year and the permission, reads that row, and then opens a details dialog or
 * calls the BLL. Afterwards it reloads the table and rebuilds either the affected branch or the
 * whole tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Properties;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using CalneRex.Dal;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace CalneRex.UI
{
    public partial class NewAccountHeaddingForm : RadForm
    {
        /// <summary>
        /// Node the last context-menu action worked on, kept so the reload after its dialog closes
        /// can rebuild the branch under it.
        /// </summary>
        private TreeNode _selectedNode = null;
        /// <summary>
        /// Every heading row, replaced on each LoadAcountHeading call; node Tags are indexes into
        /// its Rows.
        /// </summary>
        private DataTable _acountsTb = null;
        int _parent = -1;
        /// <summary>
        /// Import file chosen in ImportButton_Click and read later by the background worker's
        /// DoWork handler.
        /// </summary>
        private  string filePath;
        /// <summary>
        /// Indexed by node level modulo 4 in colorTreeViewNodes, so it must hold four entries, the
        /// same count as fontList.
        /// </summary>
        private readonly List<Color> colorList = new List<Color>() {Color.Black, Color.Blue, Color.Green, Color.Brown};

        private readonly List<Font> fontList = new List<Font>() { new Font("b yekan", 10f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
            new Font("b yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
            new Font("b yekan", 9.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
            new Font("b yekan", 9.4f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)))};

        /// <summary>
        /// Import result, written by DoWork on the worker thread and read in RunWorkerCompleted on
        /// the UI thread.
        /// </summary>
        private SecretariatDal.SeReturnValue seReturnValue = new SecretariatDal.SeReturnValue();
        public NewAccountHeaddingForm()
        {
            InitializeComponent();
            Initialize();
            // A parentId of -1 with no parent node makes PopulateTreeView clear the whole tree and
            // start from rows whose parentID is -1.
            LoadAcountHeading(-1, null);
        }

        private void Initialize()
        {
            // The add, edit and delete menu is attached only when the stored setting is 1;
            // otherwise the tree has no context menu at all.
            if (CommonBll.UseOldWayInAccountHeading == 1)
                AccountHeadingtreeView.ContextMenuStrip = contextMenuStrip1;

            // Escape clicks Cancel, which closes the form.
            CancelButton.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.Escape));
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void LoadAcountHeading(int parentId, TreeNode parentNode)
        {
            // Every heading is fetched again, not just one branch, so the table and the Tags built
            // next refer to the same rows.
            _acountsTb = new AccountHeaddingBll().GetAllAccountingHeadings();
            PopulateTreeView(parentId, parentNode);
        }


        /// <summary>
        /// Builds the children of parentNode, or the root nodes when parentId is -1, depth-first:
        /// each matching row becomes a node and the method recurses with that row's id. parentNode
        /// must be non-null for any other parentId. Colouring runs over the whole tree at the end
        /// of every call, including each recursive one.
        /// </summary>
        private void PopulateTreeView(int parentId, TreeNode parentNode)
        {
            // Clearing first lets this method rebuild a single branch after an add or edit without
            // leaving duplicate nodes.
            if (parentId == -1)
                AccountHeadingtreeView.Nodes.Clear();
            else
                parentNode.Nodes.Clear();

            foreach (DataRow dataRow in _acountsTb.Select("[parentID]=" + parentId))
            {
                TreeNode subNode = new TreeNode();

                // The node text has the form "FullCode - name"; GetParentNodes depends on the
                // first dash to cut the name back out.
                subNode.Text = dataRow["FullCode"] + " - " + dataRow["name"];
                subNode.Name = dataRow["AccountHeaddingsID"].ToString();
                // The row index is stored rather than the id, so handlers can read the row
                // straight from _acountsTb.Rows.
                subNode.Tag = _acountsTb.Rows.IndexOf(dataRow);
                TreeNode tnRoot;
                if (parentNode == null)
                {
                    AccountHeadingtreeView.Nodes.Add(subNode);
                    tnRoot = subNode;
                }
                else
                {
                    parentNode.Nodes.Add(subNode);
                    tnRoot = subNode;
                }

                PopulateTreeView(Convert.ToInt32(dataRow["AccountHeaddingsID"].ToString()), tnRoot);
            }

            colorTreeViewNodes(AccountHeadingtreeView.Nodes);

        }

        #region Operations
        /// <summary>
        /// Adds a child heading one level below the selected node. It works out the child's next
        /// code, opens the details dialog in add mode, and then rebuilds the selected branch.
        /// </summary>
        private void openNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CommonUtile.CanEditCozOfYearNotActive())
                    return;
                
                // The point just below and to the right of the selected node, in screen
                // coordinates, anchors the permission and error balloons.
                int menuX = AccountHeadingtreeView.SelectedNode.Bounds.X + AccountHeadingtreeView.SelectedNode.Bounds.Width;
                int menuY = AccountHeadingtreeView.SelectedNode.Bounds.Y + AccountHeadingtreeView.SelectedNode.Bounds.Height;
                Point menuPoint = new Point(menuX, menuY);
                Point location = AccountHeadingtreeView.PointToScreen(menuPoint);
                // Permission code 2 is checked here; edit checks 3, delete checks 4 and print
                // checks 6.
                if (!CommonUtile.HavePermission(this.Name, 2, location))
                    return;

                _selectedNode = AccountHeadingtreeView.SelectedNode;
                DataRow row = _acountsTb.Rows[int.Parse(_selectedNode.Tag.ToString())];
                int accHeaddingTypeId = Convert.ToInt32(row["AccountHeaddingTypeID"].ToString());
                int accHeadingId = Convert.ToInt32(row["AccountHeaddingsID"].ToString());
                string fullCode = row["FullCode"].ToString();
                // Type 4 headings take no children, so the handler does nothing for them.
                if (accHeaddingTypeId == 4)
                    return;

                string newAccHeaddingType = "";
                string newCode = "0";
                int json;
                AccountHeaddingBll accountHeaddingsBll = new AccountHeaddingBll();
                // The next code is one more than the current maximum under this heading, passed to
                // AddZero with width 2, 3 or 4 for types 1, 2 and 3. For example, if
                // GetMaxOfTotalAccountType returns 4, json is 5 and AddZero gets width 2 and "5".
                switch (accHeaddingTypeId)
                {
                    case 1:
                        json = accountHeaddingsBll.GetMaxOfTotalAccountType(accHeadingId) + 1;
                        newCode = CommonUtile.AddZero(2, json.ToString());
                        newAccHeaddingType = "total";
                        break;
                    case 2:
                        json = accountHeaddingsBll.GetMaxOfCertainAccountType(accHeadingId) + 1;
                        newCode = CommonUtile.AddZero(3, json.ToString());
                        newAccHeaddingType = "certain";
                        break;
                    case 3:
                        json = accountHeaddingsBll.GetMaxOfDetails1AccountType(accHeadingId) + 1;
                        newCode = CommonUtile.AddZero(4, json.ToString());
                        newAccHeaddingType = "details1";
                        break;
                }

                // The child's full code is the parent's full code followed by the new code: a
                // parent full code "1" with newCode "05" gives "105".
                string newFullCode  = $"{fullCode}{newCode}";
                AccountHeaddingDetailsForm accountheaddingdetailsbx = new AccountHeaddingDetailsForm(newCode, newFullCode, fullCode, "", newAccHeaddingType, accHeadingId, GetParentNodes(), 2, 0);
                accountheaddingdetailsbx.ShowDialog();
                // Only the selected branch is rebuilt, from a freshly loaded table.
                LoadAcountHeading(accHeadingId, _selectedNode);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a slash-separated path of heading names from the root down to the selected node.
        /// Each name is the text after the node's first dash, so its leading space is kept. For a
        /// level-2 node "105001 - X" under "105 - Y" under "1 - Z", the loop gives " Z/ Y" and the
        /// result is " Z/ Y/ X". A root node gives "/ X".
        /// </summary>
        private string GetParentNodes()
        {
            TreeNode node = AccountHeadingtreeView.SelectedNode;
            int i;
            string s;
            string parentNodes = "";
            // Level + 1 slots: the selected node goes at index 0 and its ancestors up to the root
            // follow it.
            TreeNode[] nodes = new TreeNode[node.Level + 1];
            nodes[0] = node;
            for (int j = 1; j < nodes.Length; j++)
            {
                nodes[j] = nodes[j - 1].Parent;
                i = nodes[j].Text.IndexOf("-", StringComparison.Ordinal);
                s = nodes[j].Text.Substring(i + 1, nodes[j].Text.Length - i - 1);
                parentNodes = string.IsNullOrWhiteSpace(parentNodes) ? s : s + "/" + parentNodes;
            }

            i = nodes[0].Text.IndexOf("-", StringComparison.Ordinal);
            s = nodes[0].Text.Substring(i + 1, nodes[0].Text.Length - i - 1);
            parentNodes = parentNodes + "/" + s;
            return parentNodes;
        }

        /// <summary>
        /// Opens the details dialog for the selected heading in edit mode, passing its own code,
        /// name and id, and then rebuilds its parent's branch.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            int menuX = AccountHeadingtreeView.SelectedNode.Bounds.X + AccountHeadingtreeView.SelectedNode.Bounds.Width;
            int menuY = AccountHeadingtreeView.SelectedNode.Bounds.Y + AccountHeadingtreeView.SelectedNode.Bounds.Height;
            Point menuPoint = new Point(menuX, menuY);
            Point location = AccountHeadingtreeView.PointToScreen(menuPoint);
            if (!CommonUtile.HavePermission(this.Name, 3, location))
                return;

            _selectedNode = AccountHeadingtreeView.SelectedNode;
            DataRow row = _acountsTb.Rows[int.Parse(_selectedNode.Tag.ToString())];
            int accHeaddingTypeId = Convert.ToInt32(row["AccountHeaddingTypeID"].ToString());
            int accHeadingId = Convert.ToInt32(row["AccountHeaddingsID"].ToString());
            int parentId = Convert.ToInt32(row["ParentID"].ToString());
            string fullCode = row["FullCode"].ToString();
            string name = row["Name"].ToString();
            string code = row["code"].ToString();
            string parentCode = "";
            string accHeaddingType = "";
            // Type 1 headings cannot be edited. For the other types parentCode is the prefix of
            // the full code that belongs to the parent: 1, 3 or 6 characters, matching codes of 1,
            // 2, 3 and 4 digits per level. For example, a type 3 full code "105001" gives the
            // parent code "105".
            switch (accHeaddingTypeId)
            {
                case 1:
                    CommonUtile.ShowBallon(location, CommonBll.ErrEditTotalAccounting, ToolTipIcon.Error);
                    return;
                case 2:
                    accHeaddingType = "total";
                    parentCode = fullCode.Substring(0, 1);
                    break;
                case 3:
                    accHeaddingType = "certain";
                    parentCode = fullCode.Substring(0, 3);
                    break;
                case 4:
                    accHeaddingType = "details1";
                    parentCode = fullCode.Substring(0, 6);
                    break;
            }
            int guild;
            // A non-zero GuildID passes 0 to the dialog; a zero GuildID passes 1.
            if (Convert.ToInt32(row["GuildID"].ToString()) != 0) //this is guild
                guild = 0;
            else
                guild = 1;
            var accountheaddingdetailsbx = new AccountHeaddingDetailsForm(
                                                                        code, fullCode, parentCode, name, accHeaddingType, parentId, GetParentNodes(), guild, accHeadingId);
            accountheaddingdetailsbx.ShowDialog();
            // The parent's branch is rebuilt because the edited node itself gets replaced.
            LoadAcountHeading(parentId, _selectedNode.Parent);
        }

        /// <summary>
        /// Asks for confirmation, deletes the selected heading only when nothing uses it, and turns
        /// the resulting code into a balloon message.
        /// </summary>
        private void deletAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            int menuX = AccountHeadingtreeView.SelectedNode.Bounds.X + AccountHeadingtreeView.SelectedNode.Bounds.Width;
            int menuY = AccountHeadingtreeView.SelectedNode.Bounds.Y + AccountHeadingtreeView.SelectedNode.Bounds.Height;
            Point menuPoint = new Point(menuX, menuY);
            Point location = AccountHeadingtreeView.PointToScreen(menuPoint);
            if (!CommonUtile.HavePermission(this.Name, 4, location))
                return;

            // A reply of 2 from the confirmation box cancels the delete.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2)
                return;

            _selectedNode = AccountHeadingtreeView.SelectedNode;
            DataRow row = _acountsTb.Rows[int.Parse(_selectedNode.Tag.ToString())];
            int accHeaddingTypeId = Convert.ToInt32(row["AccountHeaddingTypeID"].ToString());
            int accHeadingId = Convert.ToInt32(row["AccountHeaddingsID"].ToString());
            int parentId = Convert.ToInt32(row["ParentID"].ToString());
            // Starts at 1, which the result switch treats as success; type 1 headings are refused
            // with -3.
            int isDelete = 1;
            AccountHeaddingBll accountHeaddingBll = new AccountHeaddingBll();
            // Audit value recorded on success: the id and the parent id joined by a bar, such as
            // "57|12".
            string oldAudtiObject = accHeadingId + "|" + parentId;
            int? usedCount;
            // For types 2 to 4 the usage count must be 0 before RemoveAccountById runs, and its
            // return value becomes the result. A count of -3 passes through as -3; any other
            // count, including null, becomes -1.
            switch (accHeaddingTypeId)
            {
                case 1:
                    isDelete = -3;
                    break;
                case 2:
                    usedCount = new AccountHeaddingBll().GetCertainAccounts(accHeadingId);
                    if (usedCount == 0)
                        isDelete = accountHeaddingBll.RemoveAccountById(accHeadingId);
                    else
                        isDelete = usedCount == -3 ? -3 : -1;
                    break;
                case 3:
                    usedCount = new AccountHeaddingBll().GetDetails1Accounts(accHeadingId);
                    if (usedCount == 0)
                        isDelete = accountHeaddingBll.RemoveAccountById(accHeadingId);
                    else
                        isDelete = usedCount == -3 ? -3 : -1;
                    break;
                case 4:
                    usedCount = new AccountHeaddingBll().GetDetails1Accounts(accHeadingId);
                    if (usedCount == 0)
                        isDelete = accountHeaddingBll.RemoveAccountById(accHeadingId);
                    else
                        isDelete = usedCount == -3 ? -3 : -1;
                    break;
            }
            // Each negative code from the checks or from RemoveAccountById selects an error
            // balloon; -19 and -20 share one message, as do -2 and -5. Any other value, including
            // the starting 1, counts as success: the delete is audited and the whole tree is
            // reloaded.
            switch (isDelete)
            {
                case -10:
                    CommonUtile.ShowBallon(location, CommonBll.BankAccountUseError, ToolTipIcon.Error);
                    break;
                case -11:
                    CommonUtile.ShowBallon(location, CommonBll.VoucherItemUseError, ToolTipIcon.Error);
                    break;
                case -12:
                    CommonUtile.ShowBallon(location, CommonBll.BussinessVoucherUseError, ToolTipIcon.Error);
                    break;
                case -13:
                    CommonUtile.ShowBallon(location, CommonBll.EnrollUseError, ToolTipIcon.Error);
                    break;
                case -14:
                    CommonUtile.ShowBallon(location, CommonBll.EnrollItemUseError, ToolTipIcon.Error);
                    break;
                case -15:
                    CommonUtile.ShowBallon(location, CommonBll.MiscellaneousUseError, ToolTipIcon.Error);
                    break;
                case -16:
                    CommonUtile.ShowBallon(location, CommonBll.PayChequeUseError, ToolTipIcon.Error);
                    break;
                case -17:
                    CommonUtile.ShowBallon(location, CommonBll.UserUseError, ToolTipIcon.Error);
                    break;
                case -18:
                    CommonUtile.ShowBallon(location, CommonBll.SystemSettingUseError, ToolTipIcon.Error);
                    break;
                case -20:
                case -19:
                    CommonUtile.ShowBallon(location, CommonBll.BudgetUseError, ToolTipIcon.Error);
                    break;
                case -21:
                    CommonUtile.ShowBallon(location, CommonBll.DefaultAccUseError, ToolTipIcon.Error);
                    break;
                case -22:
                    CommonUtile.ShowBallon(location, CommonBll.AgentAccUseError, ToolTipIcon.Error);
                    break;
                case -4:
                    {
                        CommonUtile.ShowBallon(location, CommonBll.ErrEditDefaultAccounting, ToolTipIcon.Error);
                        break;
                    }
                case -3:
                    {
                        CommonUtile.ShowBallon(location, CommonBll.ErrEditTotalAccounting, ToolTipIcon.Error);
                        break;
                    }
                case -5:
                case -2:
                    {
                        CommonUtile.ShowBallon(location, CommonBll.ErrDeleteUseTotalAccounting, ToolTipIcon.Error);
                        break;
                    }
                case -1:
                    {
                        CommonUtile.ShowBallon(location, CommonBll.ErrDeleteDefineAccounting, ToolTipIcon.Error);
                        break;
                    }
                default:
                    {
                        CommonUtile.ShowBallon(location, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                        Audit.Log("حذف", "AccountHeaddings", accHeadingId, oldAudtiObject, DateTime.Now, "NewAccountHeaddingForm");
                        LoadAcountHeading(-1, null);
                        break;

                    }
            }

        }


        #endregion

        #region formEevents


        /// <summary>
        /// Sets each node's font and colour from its level modulo 4 and recurses into its children,
        /// so a level-5 node gets the same style as a level-1 node.
        /// </summary>
        private void colorTreeViewNodes(TreeNodeCollection theNodes)
        {
            int theColor;
            foreach (TreeNode childNode in theNodes)
            {
                theColor = childNode.Level % 4;

                childNode.NodeFont = fontList[theColor];
                childNode.ForeColor = colorList[theColor];

                if (childNode.Nodes.Count > 0)
                    colorTreeViewNodes(childNode.Nodes);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NewAccountHeaddingForm_Load(object sender, EventArgs e)
        {
            // The form icon is taken from the running executable.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, 6, PrintButton))
                return;

            // The report layout is read again from a file under the startup folder on every print.
            AccountingTreeStiReport.Load(Application.StartupPath + "/Resources/Reports/AccountingTreeReport.mrt");
            List<LoadAccountHeaddingsPrintReport_Result> list = new AccountHeaddingBll().LoadAllAccountFroPrint();
            // The list is registered under the name PropertyReport. Both dictionary
            // synchronizations then run before Show, so the report's data sources reflect that
            // object.
            AccountingTreeStiReport.RegBusinessObject("PropertyReport", list);
            AccountingTreeStiReport.Dictionary.SynchronizeBusinessObjects();
            AccountingTreeStiReport.Dictionary.Synchronize();
            AccountingTreeStiReport.Show();
        }

        #endregion

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help for this form, anchored on the help button.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1029);
        }
    }
}
