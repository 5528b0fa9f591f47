/*
 * Asks for a scene name. The label and button texts come from resources, and OK copies the text
 * box into strSceneName before setting DialogResult to OK, so the caller can read the name after
 * the dialog closes.
 */
using System;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Properties;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class SaveSceneForm : GarmeMex.YVS2012Form
    {
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger("SaveSceneForm");

        /// <summary>
        /// 场景名，编码后（XmlConvert.EncodeLocalName）作为Scene.xml中的节点名
        /// </summary>
        public string strSceneName;

        public SaveSceneForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont changeFont = new ChangeFont();
                changeFont.batchChangeFont(this.Controls);

                this.TitleText = Resources.SAVE;
                this.lbSceneName.Text = Resources.SCENE;
                this.btnOK.Text = Resources.SAVE;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is taken as typed, and an empty name is not rejected here.
                this.strSceneName = this.tbSceneName.Text;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
