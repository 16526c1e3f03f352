/*
 * Holds one Chrome driver per form and builds it with the sandbox off, sending traffic through the
 * given proxy unless it is null or empty.
 */
using OpenQA.Selenium.Chrome;
using System.Threading.Tasks;

namespace Obsalin
{
    public class Browser
    {
        public ChromeDriver Driver { get; set; }

        // The driver is found through the SE_CHROMEDRIVER setting.
        public async Task InitDriver(string proxy)
        {
            var options = new ChromeOptions();
            options.AddArgument("--no-sandbox");
            if (!string.IsNullOrEmpty(proxy))
                options.AddArgument("--proxy-server=" + proxy);
            // The driver is built on the thread pool, so the UI thread keeps pumping; Driver stays
            // null until it is ready.
            Driver = await Task.Run(() => new ChromeDriver(options));
        }
    }
}
