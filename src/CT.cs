/*
 * Default user-facing texts for warnings and the run button, reached through one shared CT.Current
 * instance.
 */
using Sunny.UI;

namespace Obsalin
{
    public class CT : BaseConfig<CT>
    {
        public string SelectListBeforeStart { get; set; } = "Select a list before starting.";
        public string Starting { get; set; } = "Starting...";
        public string Stop { get; set; } = "Stop";
    }
}
