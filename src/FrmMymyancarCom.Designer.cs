using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmMymyancarCom
    {
        private void InitializeComponent()
        {
            this.Category = new TextBox();
            this.LimitResults = new TextBox();
            this.SaveToList = new Sunny.UI.UIComboTreeView();
            this.IsDebug = new CheckBox();
            this.IsLoadImages = new CheckBox();
            this.BtnProses = new Button();
            this.BtnAddList = new Button();
            this.BtnRefreshList = new Button();
            this.BtnOtherOptions = new Button();
            this.BtnActions = new Button();
            this.BtnExportToExcel = new Button();
            this.Progres = new ProgressBar();
            this.timerSaveSetting = new Timer();
            this.timerSaveToDb = new Timer();
            this.SuspendLayout();
            this.Category.Location = new Point(12, 12);
            this.Category.Name = "Category";
            this.LimitResults.Location = new Point(168, 12);
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Text = "10";
            this.SaveToList.Location = new Point(12, 41);
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new Size(206, 100);
            this.IsDebug.Location = new Point(224, 41);
            this.IsDebug.Name = "IsDebug";
            this.IsDebug.Text = "Debug";
            this.IsLoadImages.Location = new Point(224, 71);
            this.IsLoadImages.Name = "IsLoadImages";
            this.IsLoadImages.Text = "Load images";
            this.BtnProses.Location = new Point(12, 147);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Text = "Process";
            this.BtnProses.Click += new System.EventHandler(this.BtnProsesClick);
            this.BtnAddList.Location = new Point(93, 147);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Text = "Add list";
            this.BtnRefreshList.Location = new Point(174, 147);
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Text = "Refresh";
            this.BtnOtherOptions.Location = new Point(255, 147);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Text = "Options";
            this.BtnActions.Location = new Point(336, 147);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Text = "Actions";
            this.BtnExportToExcel.Location = new Point(417, 147);
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Text = "Export";
            this.Progres.Location = new Point(12, 176);
            this.Progres.Name = "Progres";
            this.Progres.Size = new Size(480, 10);
            this.Log.Location = new Point(12, 192);
            this.Log.Size = new Size(480, 160);
            this.Result.Location = new Point(498, 12);
            this.Result.Size = new Size(400, 340);
            this.ClientSize = new Size(910, 364);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.IsDebug);
            this.Controls.Add(this.IsLoadImages);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Log);
            this.Controls.Add(this.Result);
            this.Name = "FrmMymyancarCom";
            this.Text = "mymyancar.com";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox Category;
        private TextBox LimitResults;
        private Sunny.UI.UIComboTreeView SaveToList;
        private CheckBox IsDebug;
        private CheckBox IsLoadImages;
        private Button BtnProses;
        private Button BtnAddList;
        private Button BtnRefreshList;
        private Button BtnOtherOptions;
        private Button BtnActions;
        private Button BtnExportToExcel;
        private ProgressBar Progres;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;
    }
}
