/*
 * Static data-access helpers that route all reads and writes through Program.Manager for three
 * record kinds: products, work teams and users. Each kind gets Insert, Update, Select and Delete
 * wrappers that return true when the affected row count is above zero. Products and work teams are
 * matched by Id, users by Username. The combo box loaders fill a list and, for editable combo
 * boxes, attach a live search. The user section seeds an initial admin account and checks logins
 * against salted MD5 hashes made by the helpers at the end.
 */
using ICRSystem.Models;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ICRSystem
{
    public class MasterData
    {
        #region 产品
        /// <summary>
        /// 加载产品
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="display">非 1 时不显示编码</param>
        /// <returns></returns>
        public static bool LoadProduct(ComboBox comboBox, string strWhere = "", int display = 1)
        {
            // strWhere goes straight to the manager's Select; the default empty string is passed
            // on unchanged.
            List<ProductInfo> products = Program.Manager.Select<ProductInfo>(strWhere);

            comboBox.Items.Clear();
            foreach (ProductInfo item in products)
            {
                // With display 1 an item reads as Id, a space, then Name, for example "P01 Bolt";
                // any other value gives just "Bolt".
                if (display == 1)
                {
                    comboBox.Items.Add(item.Id + " " + item.Name);
                }
                else
                {
                    comboBox.Items.Add(item.Name);
                }
            }
            // Only editable combo boxes get the search. Each call attaches another TextUpdate
            // handler, so calling this again on the same box makes every edit run each attached
            // handler.
            if (comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                comboBox.DropDownHeight = 350;
                comboBox.TextUpdate += (sender, e) =>
                 {
                     ComboBox c = sender as ComboBox;
                     // An empty box leaves the current items untouched. Otherwise the list is
                     // replaced with every product whose Id or Name contains the typed text,
                     // always in Id-Name form whatever display was, and without the strWhere
                     // filter.
                     if (c.Text != null && c.Text != "")
                     {
                         c.Items.Clear();
                         string keyword = c.Text;
                         List<ProductInfo> items = Program.Manager.Instance.Select<ProductInfo>().Where(a => a.Id.Contains(keyword) || a.Name.Contains(keyword)).ToList();

                         foreach (var model in items)
                         {
                             c.Items.Add(model.Id + " " + model.Name);
                         }
                         // Puts the caret after the typed text so typing can continue after the
                         // list is rebuilt.
                         c.SelectionStart = c.Text.Length;
                         c.Cursor = Cursors.Default; //光标形状调整
                         c.DroppedDown = true;//自动弹出下拉框
                     }
                 };
            }
            return true;
        }


        public static bool Insert(ProductInfo product)
        {
            return Program.Manager.Insert<ProductInfo>(product) > 0;
        }

        public static bool Insert(List<ProductInfo> list)
        {
            return Program.Manager.Insert<ProductInfo>(list) > 0;
        }

        public static bool Update(ProductInfo product)
        {
            // The anonymous object holding only Id is the match key, so the row with this Id gets
            // the product's values.
            return Program.Manager.Update<ProductInfo>(product, new { product.Id }) > 0;
        }


        //查询产品
        public static ProductInfo SelectProduct(string id)
        {
            return Program.Manager.Instance.Select<ProductInfo>().Where(a => a.Id == id).ToOne();
        }


        public static bool DeleteProduct(string id = "")
        {
            // The empty default means "all": calling with no id removes every product row.
            if (id == "")
            {
                return Program.Manager.DeleteAll<ProductInfo>() > 0;
            }

            return Program.Manager.Delete<ProductInfo>(a => a.Id == id) > 0;



        }




        #endregion
        #region 数据处理
        /// <summary>
        /// Behaves like LoadProduct, but for work teams; its live search also ignores strWhere and
        /// always shows items in Id-Name form.
        /// </summary>
        public static bool LoadWorkTeam(ComboBox comboBox, string strWhere = "", int display = 1)
        {
            List<WorkTeamInfo> teams = Program.Manager.Select<WorkTeamInfo>(strWhere);

            comboBox.Items.Clear();
            foreach (WorkTeamInfo item in teams)
            {
                if (display == 1)
                {
                    comboBox.Items.Add(item.Id + " " + item.Name);
                }
                else
                {
                    comboBox.Items.Add(item.Name);
                }
            }
            if (comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                comboBox.DropDownHeight = 350;
                comboBox.TextUpdate += (sender, e) =>
                {
                    ComboBox c = sender as ComboBox;
                    if (c.Text != null && c.Text != "")
                    {
                        c.Items.Clear();
                        string keyword = c.Text;
                        List<WorkTeamInfo> items = Program.Manager.Instance.Select<WorkTeamInfo>().Where(a => a.Id.Contains(keyword) || a.Name.Contains(keyword)).ToList();

                        foreach (var model in items)
                        {
                            c.Items.Add(model.Id + " " + model.Name);
                        }
                        c.SelectionStart = c.Text.Length;
                        c.Cursor = Cursors.Default; //光标形状调整
                        c.DroppedDown = true;//自动弹出下拉框
                    }
                };
            }
            return true;
        }


        public static bool Insert(WorkTeamInfo team)
        {
            return Program.Manager.Insert<WorkTeamInfo>(team) > 0;
        }

        public static bool Insert(List<WorkTeamInfo> list)
        {
            return Program.Manager.Insert<WorkTeamInfo>(list) > 0;
        }

        public static bool Update(WorkTeamInfo team)
        {
            return Program.Manager.Update<WorkTeamInfo>(team, new { team.Id }) > 0;
        }


        //查询数据处理
        public static WorkTeamInfo SelectWorkTeam(string id)
        {
            return Program.Manager.Instance.Select<WorkTeamInfo>().Where(a => a.Id == id).ToOne();
        }


        public static bool DeleteWorkTeam(string id = "")
        {
            // As with products, an empty id deletes every work team row.
            if (id == "")
            {
                return Program.Manager.DeleteAll<WorkTeamInfo>() > 0;
            }

            return Program.Manager.Delete<WorkTeamInfo>(a => a.Id == id) > 0;
        }
        #endregion
        #region 用户
        public static bool Insert(WorkUserInfo user)
        {
            return Program.Manager.Insert<WorkUserInfo>(user) > 0;
        }

        public static bool Insert(List<WorkUserInfo> list)
        {
            return Program.Manager.Insert<WorkUserInfo>(list) > 0;
        }

        public static bool Update(WorkUserInfo user)
        {
            // Users are matched by Username rather than an Id.
            return Program.Manager.Update<WorkUserInfo>(user, new { user.Username }) > 0;
        }


        //查询用户
        public static WorkUserInfo SelectWorkUser(string username)
        {
            return Program.Manager.Instance.Select<WorkUserInfo>().Where(a => a.Username == username).ToOne();
        }


        public static bool DeleteWorkUser(string username = "")
        {
            if (username == "")
            {
                return Program.Manager.DeleteAll<WorkUserInfo>() > 0;
            }

            return Program.Manager.Delete<WorkUserInfo>(a => a.Username == username) > 0;
        }
        //初始化用户
        public static void InitUser()
        {
            var userInfos = Program.Manager.Select<WorkUserInfo>();
            // Seeding happens only when the user table is empty or null. It then creates "admin"
            // with the configured admin password, hashed with a newly generated salt that is
            // stored beside it.
            if (userInfos == null || userInfos.Count <= 0)
            {
                var salt = GetPasswordSalt();

                var userInfo = new WorkUserInfo()
                {
                    Username = "admin",
                    Password = GenEncodingPassword(Program.Settings.AdminPassword, salt),
                    Authority = 4,
                    Status=true,
                    Salt=salt

                };
                Insert(userInfo);
            }
        }
        /// <summary>
        /// Finds the user by name, hashes the entered password with that user's stored salt and
        /// compares the result with the stored hash. The password is checked before Status, so a
        /// disabled account is reported only once its correct password is given. A wrong password
        /// returns "密码不正确!" and an unknown name returns "用户不存在!".
        /// </summary>
        public static bool LoginCheck(string username, string password, out string message)
        {//验证 是否存在
            var model = SelectWorkUser(username);
            if (model != null && model.Username != null)
            {
                if (GenEncodingPassword(password, model.Salt) == model.Password)
                {
                    if (!model.Status)
                    {
                        message = "用户已禁用!";
                        return false;
                    }
                    message = "验证成功";
                    return true;
                }

                message = "密码不正确!";
                return false;

            }

            message = "用户不存在!";
            return false;




        }
        #endregion
        #region 加密密码处理
        //生成密码的加盐字符串，加盐字符串在数据库用于匹配验证密码
        public static string GetPasswordSalt()
        {
            // 128 / 8 gives 16 random bytes. Their Base64 form is 24 characters, and that string
            // is what gets stored as the salt.
            var saltBuffer = new byte[128 / 8];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(saltBuffer);
            }

            return Convert.ToBase64String(saltBuffer);
        }
        //生成加盐加密后的密码
        public static string GenEncodingPassword(string password, string salt)
        {
            MD5 md5 = MD5.Create();
            // The salt string is appended after the password, and the UTF-8 bytes of the combined
            // text are hashed. The same order must be used when the hash is created and when a
            // login is checked.
            var valueBytes = Encoding.UTF8.GetBytes(password + salt);    //要加密的字符串转换为字节数组      
            byte[] md5Byte = md5.ComputeHash(valueBytes);    //得到MD5码
            StringBuilder sb = new StringBuilder();
            foreach (var hashByte in md5Byte)
            {
                // Each of the 16 hash bytes becomes two lowercase hex digits, giving a
                // 32-character string. LoginCheck compares this string exactly, so the case and
                // format must not change.
                sb.Append(hashByte.ToString("x2"));    //循环加密生成字符串  
            }
            return sb.ToString();

        }
        #endregion
    }
}
