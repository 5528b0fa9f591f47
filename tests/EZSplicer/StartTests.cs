using System.Linq;
using System.Windows.Forms;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;
using Xunit;
using static Tests.Ui;

namespace Tests.EZSplicer
{
    [Collection("wall")]
    public class StartTests
    {
        [Fact]
        public void AdminLogsInToTheMainWindowWithWallTreeAndScreenPortAndClosingEndsBoth()
        {
            Wall.Reset();
            var main = Wall.Login();
            var wall = Get<SpliceControl>(main, "spliceControl");
            var plRedraw = Get<Panel>(wall, "plRedraw");
            Assert.True(plRedraw.Visible);
            Assert.False(Get<Panel>(wall, "plLeftRedraw").Visible);
            var tree = Get<TreeView>(main, "tvSignalSource");
            Assert.Equal(8, tree.Nodes[0].Nodes[1].Nodes.Count); // VGA inputs from MatrixParams.xml
            Assert.Equal(Wall.Port(0) + " 已连接", main.lbComState.Text);
            main.Close();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm || f is LoginForm);
        }

        [Fact]
        public void EnglishChosenAtLoginGivesEnglishMainWindowAndDialogs()
        {
            Wall.Reset();
            var culture = System.Threading.Thread.CurrentThread.CurrentUICulture; // MainForm sets it from the choice
            try
            {
                var main = Wall.Login(language: 1);
                Assert.Equal("Signal Source", Get<TreeView>(main, "tvSignalSource").Nodes[0].Text);
                Assert.Equal("Main Functions", Get<DevComponents.DotNetBar.RibbonTabItem>(main, "rtiMainFunc").Text);
                Assert.Equal("Communication Settings", Get<DevComponents.DotNetBar.ButtonX>(main, "btnCommunication").Text);
                string title = null;
                WhileShown<CommunicationForm, object>(() => Press(main, "btnCommunication_Click"), f => { title = f.Text; f.Close(); });
                Assert.Equal("Communication Settings", title);
                main.Close();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
