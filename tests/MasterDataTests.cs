/*
 * Drives the product, team and user dialogs through their named controls and save handlers, then
 * checks the stored records through MasterData and Program.Manager. A dialog that accepts its
 * input ends with DialogResult OK. A refusal is asserted as exactly one message, with DialogResult
 * not OK. Later steps in a test use records saved by earlier ones: the modify dialogs are built
 * from records the insert dialogs stored, so the order of steps within a test matters.
 */
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using ICRSystem.Models;
using Xunit;

namespace ICRSystem.Tests
{
    public class MasterDataTests : TestBase
    {
        /// <summary>
        /// Sets the Text of each named control in the order given, so a name listed twice keeps its
        /// last text. Controls not listed keep what they already show, and later calls rely on that
        /// to change a single field.
        /// </summary>
        static void Fill(Form form, params (string name, string text)[] fields)
        {
            foreach (var (name, text) in fields) Field<Control>(form, name).Text = text;
        }

        /// <summary>
        /// Inserts P1 and then tries a second insert with the same code, which must be refused. The
        /// same form is then refused again with the code cleared. Finally the modify dialog changes
        /// only the name, so the package size and ratio from the first insert must survive, and
        /// exactly one product row may exist.
        /// </summary>
        [Fact]
        public void ProductIsAddedAndModified_DuplicateOrMissingCodeIsRefused()
        {
            using (var form = new ProductInsertForm())
            {
                Fill(form, ("dTextBoxId", "P1"), ("dTextBoxName", "绿茶"), ("dTextBoxPackageSize", "10盒"), ("dTextBoxRelationPackages", "1:10"), ("dTextBoxDescription", "备注"));
                Click(form, "DButtonSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var form = new ProductInsertForm())
            {
                Fill(form, ("dTextBoxId", "P1"), ("dTextBoxName", "红茶"));
                Assert.Single(Messages(() => Click(form, "DButtonSave_Click")));
                // Only the code is cleared; the name 红茶 entered above stays, so this second
                // refusal is caused by the missing code alone.
                Fill(form, ("dTextBoxId", ""));
                Assert.Single(Messages(() => Click(form, "DButtonSave_Click")));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            // The modify form starts from the stored P1 record, so only the name filled below
            // differs from it.
            using (var form = new ProductModifyForm(MasterData.SelectProduct("P1")))
            {
                Fill(form, ("dTextBoxName", "乌龙茶"));
                Click(form, "DButtonSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            ProductInfo product = MasterData.SelectProduct("P1");
            Assert.Equal(("乌龙茶", "10盒", "1:10"), (product.Name, product.PackageSize, product.RelationPackages));
            // Neither the refused inserts nor the modify may have added a row.
            Assert.Single(Program.Manager.Select<ProductInfo>());
        }

        /// <summary>
        /// Two products and one team are saved first. By the expected rows, combo index 0 returns
        /// every product whatever the text, index 1 filters by code and index 2 by name.
        /// </summary>
        [Fact]
        public void MasterFormQueriesByType_AndShowsTheTeamRemarks()
        {
            MasterData.Insert(new ProductInfo { Id = "A1", Name = "绿茶" });
            MasterData.Insert(new ProductInfo { Id = "B2", Name = "红茶" });
            using (var form = new TeamInsertForm())
            {
                Fill(form, ("dTextBoxId", "T1"), ("dTextBoxName", "甲班"), ("dTextBoxMember", "张三"), ("dTextBoxDuration", "8"), ("dTextBoxRemarks", "夜班"));
                Click(form, "DButtonSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var form = new MasterForm())
            {
                var combo = Field<ComboBox>(form, "dComboBoxQueryProduct");
                var grid = Field<DSkinGridList>(form, "dGridListProduct");
                string[] Query(int type, string text)
                {
                    combo.SelectedIndex = type;
                    Field<Control>(form, "dTextBoxQueryProduct").Text = text;
                    Click(form, "DButtonQueryProduct_Click");
                    // Reads the first cell of every row, which the assertions compare with product
                    // codes.
                    return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                }
                Assert.Equal(new[] { "A1", "B2" }, Query(0, "A1"));
                Assert.Equal(new[] { "B2" }, Query(1, "B"));
                Assert.Equal(new[] { "A1" }, Query(2, "绿"));

                // The team query is run explicitly before its grid is read; cell 4 of the first
                // row must hold the remarks 夜班 saved through the team dialog.
                Click(form, "DButtonQueryWorkTeam_Click");
                var teams = Field<DSkinGridList>(form, "dGridListWorkTeam");
                Assert.Equal("夜班", teams.Rows[0].Cells[4].Value);
            }
        }

        /// <summary>
        /// The authority is picked by combo index and stored as that same number (1, then 4). A
        /// second user named op is refused with one message. Saving the modify form without
        /// touching the password keeps pw1 valid. Filling pw2 replaces it, after which pw1 fails
        /// with exactly 密码不正确!.
        /// </summary>
        [Fact]
        public void UserAddedInTheDialogLogsIn_AndAnEmptyPasswordOnModifyKeepsTheOld()
        {
            using (var form = new UserInsertForm())
            {
                Fill(form, ("dTextBoxUsername", "op"), ("dTextBoxPassword", "pw1"));
                Field<ComboBox>(form, "dComboBoxAuthority").SelectedIndex = 1;
                Click(form, "DButtonSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.True(MasterData.LoginCheck("op", "pw1", out _));
            Assert.Equal(1, MasterData.SelectWorkUser("op").Authority);

            using (var form = new UserInsertForm())
            {
                Fill(form, ("dTextBoxUsername", "op"), ("dTextBoxPassword", "other"));
                Assert.Single(Messages(() => Click(form, "DButtonSave_Click")));
            }
            using (var form = new UserModifyForm(MasterData.SelectWorkUser("op")))
            {
                Field<ComboBox>(form, "dComboBoxAuthority").SelectedIndex = 4;
                Click(form, "DButtonSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.True(MasterData.LoginCheck("op", "pw1", out _));
            Assert.Equal(4, MasterData.SelectWorkUser("op").Authority);

            // No DialogResult check here; the login checks below show whether the save took
            // effect.
            using (var form = new UserModifyForm(MasterData.SelectWorkUser("op")))
            {
                Fill(form, ("dTextBoxPassword", "pw2"));
                Click(form, "DButtonSave_Click");
            }
            Assert.False(MasterData.LoginCheck("op", "pw1", out string message));
            Assert.Equal("密码不正确!", message);
            Assert.True(MasterData.LoginCheck("op", "pw2", out _));
        }
    }
}
