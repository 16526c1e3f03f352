using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
	public partial class FrmMymyancarCom : FrmWithCallBack
	{
		public FrmMymyancarCom()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lists.json");
			foreach (KeyValuePair<string, string> list in Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)))
			{
				SaveToList.Nodes.Add(list.Key, list.Value);
			}
		}

		private async void BtnProsesClick(object sender, EventArgs e)
		{
			int step = 0;
			string text = BtnProses.Text;
			try
			{
				step = 1;
				if (string.IsNullOrEmpty(SaveToList.Text))
				{
					ShowWarningDialog(BaseConfig<CT>.Current.SelectListBeforeStart);
					return;
				}
				step = 2;
				BtnProses.Enabled = false;
				step = 3;
				this.Session.Category = this.Category.Text;
				this.Session.TargetLimit = Convert.ToInt32(this.LimitResults.Text);
				this.Session.IsDebug = IsDebug.Checked;

				this.Session.IsLoadImage = IsLoadImages.Checked;
				step = 4;
				this.Session.LastProcess = "";
				AddLog(BaseConfig<CT>.Current.Starting, "-", false);
				FrmMenu.ShowLoginPage(this.Account, RD(9));
				Log.ClearData();
				Result.ClearData();
				this.Session.Targets.Clear();
				if (this.LimitResults.Text == Module1.SERT("ࠬ", 534906908))
				{
					this.LimitResults.Text = Module1.SERT("恭恬", 559046748);
				}
				this.Session.SearchKeyword = "";
				this.Session.Category = this.Category.Text;
				this.Session.TargetLimit = Convert.ToInt32(this.LimitResults.Text);
				this.Session.ListIds = TreeviewHelper.Descendants(SaveToList.Nodes).Where((TreeNode n) => n.Checked).Select((TreeNode n) => n.Name)
					.ToList();
				this.Session.ListIdsStr = TreeviewHelper.Descendants(SaveToList.Nodes).Where((TreeNode n) => n.Checked).Select((TreeNode n) => n.Text)
					.ToList();
				this.Session.IsDebug = IsDebug.Checked;
				Category.Enabled = false;
				LimitResults.Enabled = false;
				SaveToList.Enabled = false;
				BtnAddList.Enabled = false;
				BtnRefreshList.Enabled = false;
				BtnOtherOptions.Enabled = false;
				BtnActions.Enabled = false;
				Progres.Visible = false;
				BtnExportToExcel.Visible = (Result.Datas.Count > 0);
				this.Session.Page = 1;
				this.Session.ScrollKe = 1;
				this.Session.IsProcessing = true;
				this.Session.IsStopScroll = false;
				BtnProses.Text = BaseConfig<CT>.Current.Stop;
				this.Session.JmlInsert = 0;
				this.Session.JmlUpdate = 0;
				this.Session.JmlIgnored = 0;
				step = 5;
				timerSaveSetting.Enabled = true;
				timerSaveToDb.Enabled = true;
				this.Session.LastUpdate = DateTime.UtcNow;
				SaveSession(false);
				step = 6;
				await Browser.InitDriver("");
			}
			catch (Exception ex)
			{
				AddLog(string.Format(RD(468), step, ex.Message), RD(43), false);
				timerSaveSetting.Enabled = false;
				timerSaveToDb.Enabled = false;
				this.Session.IsProcessing = false;
				BtnProses.Text = text;
				Category.Enabled = true;
				LimitResults.Enabled = true;
				SaveToList.Enabled = true;
				BtnAddList.Enabled = true;
				BtnRefreshList.Enabled = true;
				BtnOtherOptions.Enabled = true;
				BtnActions.Enabled = true;
				BtnProses.Enabled = true;
			}
		}
	}

	public class RequestPost
	{
		public string url { get; set; }

		public string id { get; set; }

		public string text { get; set; }

		public string type { get; set; }
	}

	public class DataList
	{
		public string Name { get; set; }

		public string Url { get; set; }

		public string Location { get; set; }
	}
}

namespace Obsalin.MymyancarCom.Properties
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					ResourceManager result = new ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);
					resourceMan = result;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal Resources()
		{
		}
	}
}
