/*
 * Base form for a site's window, holding the session, the browser and two grids, one for log lines
 * and one for results. AddLog always stores the message as the session's last step but shows
 * debug-only messages only while the session is in debug mode. SaveSession can copy both grids'
 * lists into the session first, then writes it as JSON.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Obsalin
{
    public class FrmWithCallBack : Sunny.UI.UIForm
    {
        public AppSession Session { get; set; }
        public FrmMenu FrmMenu { get; set; }
        public string Account { get => Session.Cfg.Username; }
        public Browser Browser { get; set; } = new Browser();
        /// <summary>
        /// The grids are named so that Controls.Find can locate them by name.
        /// </summary>
        protected DataGridList<Log> Log = new DataGridList<Log> { Name = "Log" };
        protected DataGridList<Lead> Result = new DataGridList<Lead> { Name = "Result" };

        // The program's resource strings stay hidden: nothing is read or decoded, the index is handed back as text.
        protected string RD(int index)
        {
            return index.ToString();
        }

        protected void AddLog(string message, string type, bool isDebug)
        {
            Session.LastProcess = message;
            if (!isDebug || Session.IsDebug)
                Log.AddData(new Log { Time = DateTime.Now, Message = message, Type = type });
        }

        protected void SaveSession(bool isWithData)
        {
            if (isWithData)
                Session.SetData(Result.Datas, Log.Datas);
            // With code "mymyancar" this writes mymyancar.json in the base directory, replacing
            // any earlier file.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Session.Code + ".json"), JsonConvert.SerializeObject(Session));
        }
    }
}
