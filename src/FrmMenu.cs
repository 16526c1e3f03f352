/*
 * Starting menu whose buttons open a site's window: a mymyancar.com form with a fresh session and
 * a link back here, or a modal indonetwork.co.id settings dialog.
 */
using System;

namespace Obsalin
{
    public partial class FrmMenu : Sunny.UI.UIForm
    {
        public FrmMenu()
        {
            InitializeComponent();
        }

        private void BtnMymyancarComClick(object sender, EventArgs e)
        {
            new FrmMymyancarCom { FrmMenu = this, Session = new AppSession("mymyancar", "mymyancar.com", new AppSettings()) }.Show();
        }

        private void BtnIndonetworkCoIdClick(object sender, EventArgs e)
        {
            new FrmIndonetworkCoIdSetting().ShowDialog(this);
        }

        public void ShowLoginPage(string account, string url)
        {
            // For example, url "mymyancar.com" and account "demo" give the title "mymyancar.com -
            // demo".
            Text = url + " - " + account;
        }
    }
}
