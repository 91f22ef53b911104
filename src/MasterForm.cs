/*
 * Runs a master-data screen with three sections: products, work teams and users. Each section has
 * a query handler that rebuilds its grid columns, fetches rows through Program.Manager.Select with
 * an optional filter, and binds them. The insert buttons and the Edit and Delete tasks from each
 * grid open a modal dialog or ask for confirmation, call MasterData where needed, and then rerun
 * the matching query so the grid shows the change. Product and team queries pick their filter from
 * combo boxes that the constructor fills with EMasterDataType descriptions, while the user query
 * filters by name only when text is entered.
 */
using DSkin.DirectUI;
using DSkin.Controls;
using HandyToolkit;
using ICRSystem.Enums;
using ICRSystem.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ICRSystem
{
    public partial class MasterForm : BaseForm
    {
        public MasterForm()
        {
            InitializeComponent();

            // The list holds the description of every EMasterDataType member in Enum.GetValues
            // order, which sorts by underlying value. The query handlers turn the selected
            // position back into a member, so this order and that parse must stay aligned.
            dComboBoxQueryProduct.DataSource = Enum.GetValues(typeof(EMasterDataType))
                .OfType<Enum>()
                .Select(x => x.GetDescription()).ToArray();
            // Selecting the first entry up front keeps the combo box text non-empty, so the query
            // handler's empty-text check passes without any user action.
            dComboBoxQueryProduct.SelectedIndex = 0;

            // The team box gets its own array with the same descriptions, so both boxes map
            // positions to members the same way.
            dComboBoxQueryWorkTeam.DataSource = Enum.GetValues(typeof(EMasterDataType))
               .OfType<Enum>()
               .Select(x => x.GetDescription()).ToArray();
            dComboBoxQueryWorkTeam.SelectedIndex = 0;
        }
        #region Event
        private void MasterForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                // FromArgb with alpha 255 copies the owner's colour but forces it fully opaque,
                // and the owner's background image is reused so the two windows look alike.
                BackColor = Color.FromArgb(255, Owner.BackColor);
                BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                // With no owner there is nothing to copy, so a fixed green is used instead.
                BackColor = Color.FromArgb(48, 166, 106);
            }
        }

        #region Product

        private void DButtonProduct_Click(object sender, EventArgs e)
        { 
            // ShowDialog blocks until the insert form closes, and the query runs whatever the
            // dialog result, so a cancelled dialog just reloads the same rows. The using block
            // disposes the modal form, which closing alone does not do.
            using (ProductInsertForm productInsertForm = new ProductInsertForm())
            {
                productInsertForm.ShowDialog(this); DButtonQueryProduct_Click(sender, e);
            }
        }

        private void DButtonQueryProduct_Click(object sender, EventArgs e)
        {
            // Guard against an empty combo box text, since the parse below depends on a selection.
            if (dComboBoxQueryProduct.Text.Length == 0)
            {
                MessageBox.Show("请选择查询类型！");
                return;
            }
            string text = dTextBoxQueryProduct.Text;
            // Given a numeric string, Enum.Parse returns the member with that underlying value, so
            // index 1 becomes the member numbered 1. This matches the list order only while the
            // members are numbered from zero without gaps.
            EMasterDataType searchType = (EMasterDataType)Enum.Parse(typeof(EMasterDataType), dComboBoxQueryProduct.SelectedIndex.ToString());

            // Columns are cleared and re-added on every query so repeated calls do not stack
            // duplicate columns. The Operation column uses GridListEditDelete cells, and the
            // AcceptTask handler below reacts to tasks named Edit and Delete.
            dGridListProduct.Columns.Clear();
            dGridListProduct.Columns.Add(new DSkinGridListColumn() { Name = "产品代码", DataPropertyName = "Id", Width = 150 });
            dGridListProduct.Columns.Add(new DSkinGridListColumn() { Name = "产品名称", DataPropertyName = "Name", Width = 300 });
            dGridListProduct.Columns.Add(new DSkinGridListColumn() { Name = "包装规格", DataPropertyName = "PackageSize", Width = 150 });
            dGridListProduct.Columns.Add(new DSkinGridListColumn() { Name = "包装比例", DataPropertyName = "RelationPackages", Width = 100 });
            dGridListProduct.Columns.Add(new DSkinGridListColumn() { Name = "备注", DataPropertyName = "Description", Width = 120 });
            dGridListProduct.Columns.Add(new DSkinGridListColumn() { Name = "操作", DataPropertyName = "Operation", Width = 150, CellTemplate = typeof(GridListEditDelete) });

            List<ProductInfo> productInfos = null;
            // A member other than All, Id or Name leaves the list null. The check at the end then
            // keeps the previous data source under the freshly rebuilt columns.
            switch (searchType)
            {
                case EMasterDataType.All: productInfos = Program.Manager.Select<ProductInfo>().ToList(); break;
                // Id and Name searches keep rows whose field contains the typed text as a
                // substring.
                case EMasterDataType.Id: productInfos = Program.Manager.Select<ProductInfo>(a => a.Id.Contains(text)).ToList(); break;
                case EMasterDataType.Name: productInfos = Program.Manager.Select<ProductInfo>(a => a.Name.Contains(text)).ToList(); break;
                default:
                    break;
            }
            if (productInfos != null) { dGridListProduct.DataSource = productInfos; }
        }

        private void DGridListProduct_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            switch (e.TaskName)
            {
                case "Edit":
                    {
                        // e.Data is used as the product code. If the lookup returns null, no
                        // dialog opens, but the grid is still reloaded.
                        var productInfo = MasterData.SelectProduct(e.Data.ToString());
                        if (productInfo != null)
                        {
                            using (ProductModifyForm form = new ProductModifyForm(productInfo))
                            {
                                form.ShowDialog(this);
                            }
                        }
                        // Requerying reuses the current combo box selection and text, so after a
                        // save or a cancel the grid keeps the user's filter.
                        DButtonQueryProduct_Click(sender, e);
                    }
                    break;

                case "Delete":
                    {
                        // The delete runs only on Yes, and the grid is reloaded either way.
                        if (MessageBox.Show("请确认是否删除产品代码为:" + e.Data?.ToString() + "的产品信息？", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MasterData.DeleteProduct(e.Data.ToString());
                        }
                        DButtonQueryProduct_Click(sender, e);
                    }
                    break;
            }
        }

        #endregion

        #region WorkTeam

        private void DSkinWorkTeam_Click(object sender, EventArgs e)
        {
            using (TeamInsertForm teamInsert = new TeamInsertForm())
            {
                // The query runs after the team dialog closes, whatever the outcome, just as in
                // the product section.
                teamInsert.ShowDialog(this); DButtonQueryWorkTeam_Click(sender, e);
            }
        }

        private void DButtonQueryWorkTeam_Click(object sender, EventArgs e)
        {
            if (dComboBoxQueryWorkTeam.Text.Length == 0)
            {
                MessageBox.Show("请选择查询类型！");
                return;
            }
            string text = dTextBoxQueryWorkTeam.Text;
            // This uses the same index-to-member parse as the product query, so it depends on the
            // same zero-based, gapless numbering.
            EMasterDataType searchType = (EMasterDataType)Enum.Parse(typeof(EMasterDataType), dComboBoxQueryWorkTeam.SelectedIndex.ToString());

            dGridListWorkTeam.Columns.Clear();
            dGridListWorkTeam.Columns.Add(new DSkinGridListColumn() { Name = "班组代码", DataPropertyName = "Id", Width = 150 });
            dGridListWorkTeam.Columns.Add(new DSkinGridListColumn() { Name = "班组名称", DataPropertyName = "Name", Width = 150 });
            dGridListWorkTeam.Columns.Add(new DSkinGridListColumn() { Name = "班组成员", DataPropertyName = "Member", Width = 150 });
            dGridListWorkTeam.Columns.Add(new DSkinGridListColumn() { Name = "班组时长", DataPropertyName = "Duration", Width = 100 });
            dGridListWorkTeam.Columns.Add(new DSkinGridListColumn() { Name = "备注", DataPropertyName = "Remarks", Width = 130 });
            dGridListWorkTeam.Columns.Add(new DSkinGridListColumn() { Name = "操作", DataPropertyName = "Operation", Width = 150, CellTemplate = typeof(GridListEditDelete) });

            List<WorkTeamInfo> workTeamInfos = null;
            // As with products, an unmatched member leaves the list null and the grid keeps its
            // old rows.
            switch (searchType)
            {
                case EMasterDataType.All: workTeamInfos = Program.Manager.Select<WorkTeamInfo>().ToList(); break;
                case EMasterDataType.Id: workTeamInfos = Program.Manager.Select<WorkTeamInfo>(a => a.Id.Contains(text)).ToList(); break;
                case EMasterDataType.Name: workTeamInfos = Program.Manager.Select<WorkTeamInfo>(a => a.Name.Contains(text)).ToList(); break;
                default:
                    break;
            }
            if (workTeamInfos != null) { dGridListWorkTeam.DataSource = workTeamInfos; }
        }

        private void DGridListWorkTeam_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            switch (e.TaskName)
            {
                case "Edit":
                    {
                        // e.Data is used as the team code. A null lookup skips the dialog but
                        // still triggers the reload.
                        var workTeamInfo = MasterData.SelectWorkTeam(e.Data.ToString());
                        if (workTeamInfo != null)
                        {
                            using (TeamModifyForm form = new TeamModifyForm(workTeamInfo))
                            {
                                form.ShowDialog(this);
                            }
                        }
                        DButtonQueryWorkTeam_Click(sender, e);
                    }
                    break;

                case "Delete":
                    {
                        // The team is removed only after a Yes answer, and the list is refreshed
                        // regardless.
                        if (MessageBox.Show("请确认是否删除代码为:" + e.Data?.ToString() + "的班组信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MasterData.DeleteWorkTeam(e.Data.ToString());
                        }
                        DButtonQueryWorkTeam_Click(sender, e);
                    }
                    break;
            }
        }
        #endregion
        #region User
        private void DButtonUser_Click(object sender, EventArgs e)
        {
            using (UserInsertForm form = new UserInsertForm())
            {
                form.ShowDialog(this);
                DButtonQueryUser_Click(sender, e);
            }
        }
        private void DButtonQueryUser_Click(object sender, EventArgs e)
        {
            // The user section has no search-type combo box. The text alone decides between
            // listing all users and filtering by name.
            string text = dTextBoxQueryUser.Text;

            dGridListUser.Columns.Clear();
            dGridListUser.Columns.Add(new DSkinGridListColumn() { Name = "用户名", DataPropertyName = "Username", Width = 150 });
            dGridListUser.Columns.Add(new DSkinGridListColumn() { Name = "状态", DataPropertyName = "Status", Width = 150 });
            dGridListUser.Columns.Add(new DSkinGridListColumn() { Name = "权限", DataPropertyName = "Authority", Width = 150 });
            dGridListUser.Columns.Add(new DSkinGridListColumn() { Name = "操作", DataPropertyName = "Operation", Width = 150, CellTemplate = typeof(GridListEditDelete) });

            List<WorkUserInfo> workUserInfos = null;
            // Empty text lists every user. Any other text keeps users whose Username contains it.
            if (text == "")
            {
                workUserInfos = Program.Manager.Select<WorkUserInfo>().ToList();
            }
            else
            {
                workUserInfos = Program.Manager.Select<WorkUserInfo>(a => a.Username.Contains(text)).ToList();
            }

            if (workUserInfos != null)
            {
                // Rows are projected into anonymous objects whose property names match the
                // DataPropertyName values set above. Status becomes one of two labels, where
                // anything other than true gives the second. Authority is cast to EMasterUserType
                // and shown as its description.
                List<object> infos = new List<object>();
                foreach (var item in workUserInfos)
                {
                    infos.Add(new { Username = item.Username, Status = (item.Status == true) ? "启用" : "禁用", Authority = ((EMasterUserType)item.Authority).GetDescription() });
                }
                dGridListUser.DataSource = infos;
            }
        }
        private void DGridListUser_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            switch (e.TaskName)
            {
                case "Edit":
                    {
                        // e.Data is used as the username. As with the other grids, the list
                        // reloads even when no user is found.
                        var userInfo = MasterData.SelectWorkUser(e.Data.ToString());
                        if (userInfo != null)
                        {
                            using (UserModifyForm form = new UserModifyForm(userInfo))
                            {
                                form.ShowDialog(this);
                            }
                        }
                        DButtonQueryUser_Click(sender, e);
                    }
                    break;

                case "Delete":
                    {
                        // Deletion happens only on Yes, and the reload keeps the current name
                        // filter.
                        if (MessageBox.Show("请确认是否删除用户名为:" + e.Data?.ToString() + "的用户信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MasterData.DeleteWorkUser(e.Data.ToString());
                        }
                        DButtonQueryUser_Click(sender, e);
                    }
                    break;
            }
        }
        #endregion
        #endregion
    }
}
