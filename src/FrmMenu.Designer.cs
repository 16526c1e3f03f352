using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmMenu
    {
        private void InitializeComponent()
        {
            this.BtnMymyancarCom = new Button();
            this.BtnIndonetworkCoId = new Button();
            this.SuspendLayout();
            this.BtnMymyancarCom.Location = new Point(12, 12);
            this.BtnMymyancarCom.Name = "BtnMymyancarCom";
            this.BtnMymyancarCom.Size = new Size(150, 23);
            this.BtnMymyancarCom.Text = "mymyancar.com";
            this.BtnMymyancarCom.Click += new System.EventHandler(this.BtnMymyancarComClick);
            this.BtnIndonetworkCoId.Location = new Point(12, 41);
            this.BtnIndonetworkCoId.Name = "BtnIndonetworkCoId";
            this.BtnIndonetworkCoId.Size = new Size(150, 23);
            this.BtnIndonetworkCoId.Text = "indonetwork.co.id";
            this.BtnIndonetworkCoId.Click += new System.EventHandler(this.BtnIndonetworkCoIdClick);
            this.ClientSize = new Size(400, 76);
            this.Controls.Add(this.BtnMymyancarCom);
            this.Controls.Add(this.BtnIndonetworkCoId);
            this.Name = "FrmMenu";
            this.Text = "Menu";
            this.ResumeLayout(false);
        }

        private Button BtnMymyancarCom;
        private Button BtnIndonetworkCoId;
    }
}
