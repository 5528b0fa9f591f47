/*
 * Drives the login window, the user list and the add/edit user form through their private
 * handlers, and checks both what the forms show and what the user XML file and the settings hold
 * afterwards. The static helpers open a form, act on it while it is shown, read its controls and
 * close it, so each test reads as a sequence of user steps. Every test begins with Wall.Reset, and
 * Quit closes the main window so that a later LoginForm or Wall.Login behaves as at a new start.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Linq;
using EZSplicer.Common;
using EZSplicer.Properties;
using EZSplicer.UserInterfaceLayer;
using IMOSMessageBox = GarmeMex.IMOSMessageBox;
using Xunit;
using static Tests.Ui;

namespace Tests.EZSplicer
{
    [Collection("wall")]
    public class LoginTests
    {
        /// <summary>
        /// The users file the program writes; tests read and edit it directly to check or prepare
        /// what is stored.
        /// </summary>
        static readonly string UserXml = Path.Combine(Wall.Bin, "config", "UserConfig.xml");

        /// <summary>
        /// Loads the file anew on each call, so it reflects the last save; gives an empty array
        /// when there are no User elements.
        /// </summary>
        static XElement[] XmlUsers() => XDocument.Load(UserXml).Root.Elements("User").ToArray();

        /// <summary>Runs act; returns the text of the IMOSMessageBox it showed (closed), or null.</summary>
        static string Message(Action act)
        {
            string text = null;
            // The action returns null only because WhileShown takes a function with a result; the
            // label is read before Close so its text is caught while the box exists, and text
            // stays null if no box appears.
            WhileShown<IMOSMessageBox, object>(() => { act(); return null; }, b => { text = Get<Label>(b, "lblText").Text; b.Close(); });
            return text;
        }

        /// <summary>A new LoginForm (as a new start makes) with name and password typed; btnLogin_Click's message, or null.</summary>
        static string TryLogin(string user, string passwd)
        {
            var login = new LoginForm();
            Get<TextBox>(login, "tbUsername").Text = user;
            Get<TextBox>(login, "tbPasswd").Text = passwd;
            var text = Message(() => Call(login, "btnLogin_Click", login, EventArgs.Empty));
            // Every caller expects a refusal, so this also checks that the attempt opened no main
            // window.
            Assert.Empty(Application.OpenForms.OfType<MainForm>());
            login.Dispose();
            return text;
        }

        /// <summary>Closes the main window as the user does; the next Wall.Login is a new start.</summary>
        static void Quit(MainForm main)
        {
            main.Close();
        }

        /// <summary>Opens UserForm from the main window's btnUser, lets act work in it, closes it.</summary>
        static void InUsers(MainForm main, Action<UserForm> act)
        {
            Exception err = null;
            // The catch makes sure the form is closed even when an assertion inside act fails, so
            // WhileShown can return; the exception is then rethrown with its original stack trace.
            WhileShown<UserForm, object>(() => Call(main, "btnUser_Click", main, EventArgs.Empty),
                f => { try { act(f); } catch (Exception e) { err = e; } f.Close(); });
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
        }

        /// <summary>Clicks a UserForm button that opens AddUserForm, fills it (name null: left as is), clicks OK.
        /// Returns the errors it shows if it stays open (then cancelled), else null.</summary>
        static string Fill(UserForm users, string button, string name, string pw, string pw2)
        {
            string errors = null;
            WhileShown<AddUserForm, object>(() => Call(users, button, users, EventArgs.Empty), f =>
            {
                // A null name keeps whatever the edit handler put into the field, so an edit can
                // change only the password.
                if (name != null) Get<TextBox>(f, "tbUserName").Text = name;
                Get<TextBox>(f, "tbPasswd").Text = pw;
                Get<TextBox>(f, "tbPasswd2").Text = pw2;
                Call(f, "btnOK_Click", f, EventArgs.Empty);
                // A successful OK hides or closes the form; still visible means validation refused
                // the input.
                if (!f.Visible) return;
                // GetError gives an empty string for a control without an error, so with one bad
                // field the sum equals that field's message alone, which the tests compare with
                // one resource string.
                errors = Get<ErrorProvider>(f, "errorProviderUserName").GetError(Get<Control>(f, "tbUserName"))
                    + Get<ErrorProvider>(f, "errorProviderUserPasswd").GetError(Get<Control>(f, "tbPasswd"))
                    + Get<ErrorProvider>(f, "errorProviderUserPasswdConfirm").GetError(Get<Control>(f, "tbPasswd2"));
                // Cancelling closes the refused form so WhileShown returns; errors is then a
                // string, never null.
                Call(f, "btnCancel_Click", f, EventArgs.Empty);
            });
            return errors;
        }

        static DataGridView Grid(UserForm users) => Get<DataGridView>(users, "dgvUser");

        static string[] Names(UserForm users) => Grid(users).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["UserName"].Value).ToArray();

        /// <summary>
        /// Moving CurrentCell to the named row makes it the row the edit and delete handlers act
        /// on; First throws and fails the test if the name is not listed.
        /// </summary>
        static void Select(UserForm users, string name) =>
            Grid(users).CurrentCell = Grid(users).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["UserName"].Value == name).Cells[0];

        [Fact]
        public void AdminLogsInWithTheSettingsPasswordAndWrongOrUnknownOnesAreRefused()
        {
            Wall.Reset();
            // Admin is checked against this setting, so from here on the password "admin" is
            // refused with INPUT_PASSWD_AGAIN.
            Settings.Default.AdminPasswd = "secret";
            // Three refusals, each with its own message: a known name with a wrong password, an
            // unknown name, and an empty name.
            Assert.Equal(Resources.INPUT_PASSWD_AGAIN, TryLogin("admin", "admin"));
            Assert.Equal(Resources.INPUT_USERNAME_AGAIN, TryLogin("nobody", "admin"));
            Assert.Equal(Resources.NAME_JUDGMENT, TryLogin("", ""));
            var main = Wall.Login("admin", "secret");
            Assert.True(Get<DevComponents.DotNetBar.RibbonTabItem>(main, "rtiImageSet").Visible);
            Assert.True(Get<DevComponents.DotNetBar.RibbonTabItem>(main, "rtiAdvance").Visible);
            Quit(main);
        }

        [Fact]
        public void AnAdminPasswordChangedInTheUserFormIsSavedEncryptedAndLogsInAfterARestart()
        {
            Wall.Reset();
            var main = Wall.Login();
            string pwShown = null;
            InUsers(main, u =>
            {
                Select(u, "admin");
                Assert.Null(Fill(u, "btnEdit_Click", null, "pw9", "pw9"));
                // Selected again before the second edit so it opens for admin whatever row is
                // current after the save; the reopened form shows the stored password.
                Select(u, "admin");
                WhileShown<AddUserForm, object>(() => Call(u, "btnEdit_Click", u, EventArgs.Empty),
                    f => { pwShown = Get<TextBox>(f, "tbPasswd").Text; f.Close(); });
            });
            Quit(main);
            Assert.Equal("pw9", pwShown);
            // Reload rereads the saved settings; a stored value unlike the typed password shows it
            // was written in encrypted form.
            Settings.Default.Reload();
            Assert.NotEqual("pw9", Settings.Default.AdminPasswd);
            Assert.Equal(Resources.INPUT_PASSWD_AGAIN, TryLogin("admin", "admin"));
            Quit(Wall.Login("admin", "pw9"));
        }

        [Fact]
        public void AddedUserLogsInAfterARestartWithoutImageAndAdvancedTabsThenIsEditedAndDeleted()
        {
            Wall.Reset();
            var main = Wall.Login();
            string[] names = null;
            InUsers(main, u => { Assert.Null(Fill(u, "btnAdd_Click", "bob", "pw1", "pw1")); names = Names(u); });
            Assert.Equal(new[] { "admin", "bob" }, names);
            var bob = XmlUsers().Single(x => (string)x.Attribute("UserName") == "bob");
            Assert.Equal("User", (string)bob.Attribute("UserType"));
            // The file holds the password encrypted with SystemPara.key, and decrypting it gives
            // back what was typed.
            Assert.Equal("pw1", SystemPara.des.DecryptString((string)bob.Attribute("UserPasswd"), SystemPara.key));
            Quit(main);

            Assert.Equal(Resources.INPUT_PASSWD_AGAIN, TryLogin("bob", "pw2"));
            main = Wall.Login("bob", "pw1");
            Assert.False(Get<DevComponents.DotNetBar.RibbonTabItem>(main, "rtiImageSet").Visible);
            Assert.False(Get<DevComponents.DotNetBar.RibbonTabItem>(main, "rtiAdvance").Visible);

            string pwShown = null, confirm = null, robPw = null;
            InUsers(main, u =>
            {
                Select(u, "bob");
                WhileShown<AddUserForm, object>(() => Call(u, "btnEdit_Click", u, EventArgs.Empty),
                    f => { pwShown = Get<TextBox>(f, "tbPasswd").Text; f.Close(); });
                Select(u, "bob");
                Assert.Null(Fill(u, "btnEdit_Click", "rob", "pw2", "pw2"));
                robPw = (string)XmlUsers().Single(x => (string)x.Attribute("UserName") == "rob").Attribute("UserPasswd");
                Select(u, "admin");
                Call(u, "btnDelete_Click", u, EventArgs.Empty); // admin cannot be deleted: no question
                names = Names(u);
                Select(u, "rob");
                // The box's handler is called with button2 as sender; the names read afterwards
                // show that this answer carries out the delete.
                WhileShown<IMOSMessageBox, object>(() => Call(u, "btnDelete_Click", u, EventArgs.Empty),
                    b => { confirm = Get<Label>(b, "lblText").Text; Call(b, "button1_Click", Get<Button>(b, "button2"), EventArgs.Empty); });
                // Joining the lists from before and after the delete with "|" lets one assertion
                // check both states.
                names = names.Concat(new[] { "|" }).Concat(Names(u)).ToArray();
            });
            Assert.Equal("pw1", pwShown);
            Assert.Equal("pw2", SystemPara.des.DecryptString(robPw, SystemPara.key));
            Assert.Equal(Resources.DELETE_USER_CONFERM, confirm);
            Assert.Equal(new[] { "admin", "rob", "|", "admin" }, names);
            Assert.Equal(new[] { "admin" }, XmlUsers().Select(x => (string)x.Attribute("UserName")));
            Quit(main);
        }

        [Fact]
        public void AKeyWithWhitespaceAtItsEndsIsReadBackWholeAndAUserAddedBeforeARestartLogsInAfterIt()
        {
            Wall.Reset();
            Settings.Default.Key = " Ab3?x9\t"; // as GenerateKey saves a fresh key
            Settings.Default.Save();
            // Sets the in-memory key from the saved setting, as a start does, so bob's password is
            // encrypted under it.
            SystemPara.key = SystemPara.des.GenerateKey();
            var main = Wall.Login();
            InUsers(main, u => Assert.Null(Fill(u, "btnAdd_Click", "bob", "pw1", "pw1")));
            Quit(main);

            Settings.Default.Reload(); // what a new start reads; its SystemPara.key comes from GenerateKey
            // Trimming would drop the leading space and the trailing tab; equality shows the key
            // is read back whole.
            Assert.Equal(" Ab3?x9\t", SystemPara.des.GenerateKey());
            Quit(Wall.Login("bob", "pw1"));
        }

        [Fact]
        public void AFreshKeyKeepsItsBytesOf128OrMoreAcrossARestart()
        {
            Wall.Reset();
            string fresh = null;
            for (int i = 0; i < 4 && (fresh == null || !fresh.Any(c => c > '\x7f')); i++) // all 8 bytes below 128: 1 in 256
            {
                // Clearing the setting makes GenerateKey produce a new key; up to four tries for
                // one holding a character above 0x7F, so all four failing has a chance of 1 in 256
                // to the fourth, about 1 in 4.3 billion.
                Settings.Default.Key = "";
                fresh = SystemPara.des.GenerateKey();
            }
            Assert.Contains(fresh, c => c > '\x7f');
            Settings.Default.Reload();
            Assert.Equal(fresh, SystemPara.des.GenerateKey());
            Assert.Equal("pw1", SystemPara.des.DecryptString(SystemPara.des.EncryptString("pw1", fresh), fresh));
        }

        [Fact]
        public void AddUserFormRefusesBadInputAndTheNinthUser()
        {
            Wall.Reset();
            var doc = XDocument.Load(UserXml);
            // Six users u2 to u7 join admin, seven in all, each with a password encrypted under
            // the current key.
            for (int i = 2; i <= 7; i++)
                doc.Root.Add(new XElement("User", new XAttribute("UserName", "u" + i), new XAttribute("UserType", "User"),
                    new XAttribute("UserPasswd", SystemPara.des.EncryptString("p", SystemPara.key))));
            doc.Save(UserXml);
            var main = Wall.Login();
            string[] errors = null;
            string full = null, renamed = null;
            InUsers(main, u =>
            {
                Select(u, "u3");
                // Renaming u3 to the existing u2 is refused with NAME_NOT_REPEAT, and the file
                // keeps a single u2.
                renamed = Fill(u, "btnEdit_Click", "u2", "p", "p");
                // Each add is refused for one reason in turn: the reserved admin name, a
                // duplicate, a space in the name, mismatched passwords, a 33-character password;
                // the last add of u8 succeeds as the eighth user.
                errors = new[]
                {
                    Fill(u, "btnAdd_Click", "admin", "a", "a"),
                    Fill(u, "btnAdd_Click", "u2", "a", "a"),
                    Fill(u, "btnAdd_Click", "a b", "a", "a"),
                    Fill(u, "btnAdd_Click", "u8", "a", "b"),
                    Fill(u, "btnAdd_Click", "u8", new string('x', 33), new string('x', 33)),
                    Fill(u, "btnAdd_Click", "u8", "a", "a"),
                };
                full = Message(() => Call(u, "btnAdd_Click", u, EventArgs.Empty));
            });
            Assert.Equal(new[] { Resources.NAME_NOT_ADMIN, Resources.NAME_NOT_REPEAT, Resources.NAME_JUDGMENT,
                Resources.PASSWD_NOT_MATCH, Resources.PASSWD_LEN_NOT_32, null }, errors);
            Assert.Equal(Resources.USER_FULL_CANT_ADD, full);
            Assert.Equal(Resources.NAME_NOT_REPEAT, renamed);
            Assert.Single(XmlUsers(), x => (string)x.Attribute("UserName") == "u2");
            // Seven users plus u8 make eight, which this ties to SystemPara.MAX_USER_NUM.
            Assert.Equal(SystemPara.MAX_USER_NUM, XmlUsers().Length);
            Quit(main);
        }

        [Fact]
        public void RememberPasswordFillsTheFieldsAtTheNextStart()
        {
            Wall.Reset();
            foreach (var save in new[] { true, false })
            {
                var login = new LoginForm();
                // On the first pass the field starts empty; on the second it holds the password
                // the first pass saved.
                Assert.Equal(save ? "" : "admin", Get<TextBox>(login, "tbPasswd").Text);
                Get<TextBox>(login, "tbUsername").Text = "admin";
                Get<TextBox>(login, "tbPasswd").Text = "admin";
                Get<CheckBox>(login, "cbSavePasswd").Checked = save;
                Call(login, "btnLogin_Click", login, EventArgs.Empty);
                Quit(Application.OpenForms.OfType<MainForm>().Single());
                Assert.NotEqual("admin", Settings.Default.Passwd);
                login = new LoginForm();
                // Only the pass with the box checked fills name and password at the next start;
                // the other clears them.
                Assert.Equal(save ? "admin" : "", Get<TextBox>(login, "tbUsername").Text);
                Assert.Equal(save ? "admin" : "", Get<TextBox>(login, "tbPasswd").Text);
                Assert.Equal(save, Get<CheckBox>(login, "cbSavePasswd").Checked);
                login.Dispose();
            }
        }
    }
}
