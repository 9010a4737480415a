/*
 * Process-wide state and helpers: two database connections taken from the configuration file,
 * culture and language, null-tolerant conversions, SQL helpers, login and rights, message texts,
 * and simple dialogs. Texts are loaded from the messages table in the language given by M_LAN, so
 * CreatePublic must run before any text is loaded. Options and SysMessage load on first use and
 * keep the result. Message keeps what InitMessage last loaded. Login fills Session, which
 * CheckRights and other libraries read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Npgsql;

namespace FA.Global
{
    /// <summary>Connections, settings and the null-safe conversions the forms use.</summary>
    public static class Public
    {
        /// <summary>
        /// cn carries the business data. syscn carries users, rights, messages, options and
        /// statuses. Both open with the same connection string.
        /// </summary>
        public static NpgsqlConnection cn;
        public static NpgsqlConnection syscn;
        public static CultureInfo ci;
        public static string M_LAN = "V";
        public static string SysID = "";

        private static KeyValueConfigurationCollection settings;

        private static KeyValueConfigurationCollection Settings
        {
            get
            {
                // The configuration is that of the file holding this assembly, read on first
                // access and then kept.
                if (settings == null) settings = ConfigurationManager.OpenExeConfiguration(typeof(Public).Assembly.Location).AppSettings.Settings;
                return settings;
            }
        }

        public static string ConnectionString
        {
            // The ConnectionString key must be present; only Language has a missing entry handled.
            get { return Settings["ConnectionString"].Value; }
        }

        /// <summary>
        /// This must run before anything uses cn or syscn, including Login and every text load.
        /// </summary>
        public static void CreateConnetion()
        {
            cn = new NpgsqlConnection(ConnectionString);
            cn.Open();
            syscn = new NpgsqlConnection(ConnectionString);
            syscn.Open();
        }

        public static void CreatePublic()
        {
            ci = new CultureInfo("vi-VN");
            // Only the current thread takes the vi-VN culture, which then governs default number
            // and date formatting there.
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            KeyValueConfigurationElement language = Settings["Language"];
            // Only "E", in any case and with spaces trimmed, selects English. A missing key or any
            // other value gives "V". Texts already loaded keep the language they were loaded in.
            M_LAN = language != null && language.Value.Trim().ToUpper() == "E" ? "E" : "V";
        }

        public static void CloseConnection()
        {
            if (cn != null) cn.Close();
            if (syscn != null) syscn.Close();
        }

        public static void PrintError(Exception ex)
        {
            Console.Error.WriteLine(ex);
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static string Get_String(object value)
        {
            // null and DBNull give "", anything else its trimmed string in the current culture.
            // Example: after CreatePublic, 1.5m gives "1,5".
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value).Trim();
        }

        public static int Get_Int(object value)
        {
            int result;
            // Anything that is not a whole number gives 0: "12 " gives 12, and "1,5" and "" give
            // 0.
            return int.TryParse(Get_String(value), out result) ? result : 0;
        }

        public static DateTime Get_DateTime(object value)
        {
            // Only a boxed DateTime counts; null, DBNull and even date strings give
            // DateTime.MinValue.
            return value is DateTime ? (DateTime)value : GetEmptyDate();
        }

        public static DateTime GetEmptyDate()
        {
            return DateTime.MinValue;
        }

        /// <summary>A date as MM/dd/yyyy for the text of a SQL command.</summary>
        public static string Convert_to_en_US(object value)
        {
            // The invariant culture keeps the separators as "/" whatever the current culture. An
            // empty value gives "01/01/0001".
            return Get_DateTime(value).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>The day of a moment, for a date column and a FADateTime.</summary>
        public static DateTime Convert_to_vi_VN(DateTime value)
        {
            // Example: a moment at 14:30 gives midnight of the same day.
            return value.Date;
        }
    }

    public static class Sql
    {
        public static object GetValue(NpgsqlConnection cn, string table, string field, string where)
        {
            // where is placed before LIMIT 1, so a caller may end it with ORDER BY to choose the
            // row, as New does. ExecuteScalar gives null when there is no row.
            using (NpgsqlCommand cmd = new NpgsqlCommand(string.Format("SELECT {0} FROM {1} WHERE {2} LIMIT 1", field, table, where), cn))
                return cmd.ExecuteScalar();
        }

        public static void SQLRetrieve(NpgsqlConnection cn, string sql, string tableName, ref DataSet ds)
        {
            // Dropping an existing table of that name makes a refill replace its rows instead of
            // merging into them.
            if (ds.Tables.Contains(tableName)) ds.Tables.Remove(tableName);
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, cn))
                adapter.Fill(ds, tableName);
        }

        public static bool SQLExecute(NpgsqlConnection cn, string sql)
        {
            // Errors are only written to standard error; the caller sees just false.
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, cn))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return false;
            }
        }
    }

    /// <summary>The user who logged in.</summary>
    public static class Session
    {
        public static int CurrUserId;
        public static bool Is_Admin;
        public static string DfUnit = "";
        public static string Units = "";
    }

    public static class Security
    {
        /// <summary>Asks for user and password until they are right; false when the user cancels.</summary>
        public static bool isLogin()
        {
            // A failed login shows the dialog again with the password cleared and focused. Cancel
            // or closing the dialog gives false. syscn must already be open.
            bool english = Public.M_LAN == "E";
            using (System.Windows.Forms.Form dialog = new System.Windows.Forms.Form())
            {
                TextBox user = new TextBox { Left = 110, Top = 15, Width = 160 };
                TextBox password = new TextBox { Left = 110, Top = 45, Width = 160, UseSystemPasswordChar = true };
                Button ok = new Button { Text = "OK", Left = 110, Top = 80, DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = english ? "Cancel" : "Hủy", Left = 195, Top = 80, DialogResult = DialogResult.Cancel };
                dialog.Controls.AddRange(new Control[] {
                    new Label { Text = english ? "User" : "Người dùng", Left = 10, Top = 18, Width = 95 }, user,
                    new Label { Text = english ? "Password" : "Mật khẩu", Left = 10, Top = 48, Width = 95 }, password, ok, cancel });
                dialog.Text = english ? "Login" : "Đăng nhập";
                dialog.ClientSize = new System.Drawing.Size(290, 115);
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                // A modal form is only hidden when it closes, so the same dialog can be shown
                // again in this loop.
                while (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (Login(user.Text, password.Text)) return true;
                    Msg.Alert(english ? "Wrong user or password." : "Sai tên người dùng hoặc mật khẩu.", dialog.Text);
                    password.Text = "";
                    dialog.ActiveControl = password;
                }
                return false;
            }
        }

        /// <summary>Checks user and password against the users table and fills the Session.</summary>
        public static bool Login(string user, string password)
        {
            // The stored hash serves as the salt of crypt, so a row comes back only when the
            // password hashes to the same value. The user name is trimmed; the password is not.
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT id, is_admin, ma_dvcs, units FROM users WHERE name = @name AND password = crypt(@password, password)", Public.syscn))
            {
                cmd.Parameters.AddWithValue("name", user.Trim());
                cmd.Parameters.AddWithValue("password", password);
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read()) return false;
                    Session.CurrUserId = reader.GetInt32(0);
                    Session.Is_Admin = reader.GetBoolean(1);
                    // Null unit columns become "".
                    Session.DfUnit = Public.Get_String(reader[2]);
                    Session.Units = Public.Get_String(reader[3]);
                    return true;
                }
            }
        }

        /// <summary>The right ("read", "edit") of the current user on Public.SysID; an admin has every right.</summary>
        public static bool CheckRights(string right)
        {
            if (Session.Is_Admin) return true;
            // The right names a boolean column of rights, quoted as an identifier: "edit" reads
            // rights."edit" for the user and Public.SysID.
            object value = Sql.GetValue(Public.syscn, "rights", "\"" + right + "\"",
                string.Format("user_id = {0} AND sysid = '{1}'", Session.CurrUserId, Public.SysID.Replace("'", "''")));
            // No row, a null, or a non-boolean value counts as no right.
            return value is bool && (bool)value;
        }
    }

    public static class Options
    {
        private static Dictionary<string, string> values;

        public static string Str(string name)
        {
            // The value column is selected twice, so Message.Load's language column choice returns
            // the value in either language.
            if (values == null) values = Message.Load("SELECT name, value, value FROM options");
            return Message.Find(values, name);
        }
    }

    /// <summary>The texts of one SysID, in the language of Public.M_LAN.</summary>
    public static class Message
    {
        private static Dictionary<string, string> texts = new Dictionary<string, string>();

        public static void InitMessage(string sysid)
        {
            // Each call replaces the texts, so only one SysID is held at a time; before the first
            // call Str returns "".
            texts = Load(string.Format("SELECT id, text_v, text_e FROM messages WHERE sysid = '{0}'", sysid.Replace("'", "''")));
        }

        public static string Str(string id)
        {
            return Find(texts, id);
        }

        /// <summary>The text of an id (any case), "" when there is none.</summary>
        internal static string Find(Dictionary<string, string> texts, string id)
        {
            string text;
            // Ids are upper-cased both when stored and when looked up, so "l01" and "L01" find the
            // same text. id must not be null.
            return texts.TryGetValue(id.ToUpper(), out text) ? text : "";
        }

        internal static Dictionary<string, string> Load(string sql)
        {
            DataSet ds = new DataSet();
            Sql.SQLRetrieve(Public.syscn, sql, "texts", ref ds);
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (DataRow row in ds.Tables["texts"].Rows)
                result[Public.Get_String(row[0]).ToUpper()] = Convert.ToString(row[Public.M_LAN == "E" ? 2 : 1]);
            return result;
        }
    }

    /// <summary>The texts shared by every program (SysID SYS).</summary>
    public static class SysMessage
    {
        private static Dictionary<string, string> texts;

        public static string Str(string id)
        {
            // Loaded once, in the language current at the first call.
            if (texts == null) texts = Message.Load("SELECT id, text_v, text_e FROM messages WHERE sysid = 'SYS'");
            return Message.Find(texts, id);
        }
    }

    public static class Msg
    {
        public static void Alert(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Yes / No question; 1 for Yes, 0 for No.</summary>
        public static int Question(string text, int defaultButton)
        {
            DialogResult result = MessageBox.Show(text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultButton == 2 ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
            // Any result but Yes gives 0.
            return result == DialogResult.Yes ? 1 : 0;
        }
    }

    public static class Strings
    {
        /// <summary>FoxPro GETWORDNUM: the n-th word of text, runs of the separator counting as one.</summary>
        public static string GetWordNum(string text, int n, char separator)
        {
            // Example: "a##b" with '#' gives the words ["a", "b"], so n = 2 gives "b". null text,
            // or n outside 1..count, gives "".
            string[] words = (text ?? "").Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            return n >= 1 && n <= words.Length ? words[n - 1] : "";
        }
    }
}
