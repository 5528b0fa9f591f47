using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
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
        public void EveryRibbonGroupOfEachTabShowsInTheDefaultWindowWithRoomForItsButtonCaptions()
        {
            Wall.Reset();
            var main = Wall.Login();
            var rcMain = Get<RibbonControl>(main, "rcMain");
            foreach (RibbonTabItem tab in rcMain.Items)
            {
                rcMain.SelectedRibbonTabItem = tab;
                foreach (var bar in tab.Panel.Controls[0].Controls.OfType<RibbonBar>())
                {
                    Assert.True(main.ClientRectangle.Contains(main.RectangleToClient(bar.RectangleToScreen(bar.ClientRectangle))), bar.Text);
                    foreach (var button in bar.Controls.OfType<ButtonX>()) // Mono draws a caption 4 px inside the edges, or not at all
                        Assert.True(button.Height >= TextRenderer.MeasureText(button.Text, button.Font).Height + 8, button.Text);
                }
            }
            main.Close();
        }
    }
}
