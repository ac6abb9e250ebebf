/*
 * Debug timing helper that awaits a task and writes its name and elapsed milliseconds to the debug
 * output.
 */
using System.Diagnostics;
using System.Threading.Tasks;

namespace MomApp.Core.Helpers
{
    public static class DevTool
    {
        public static async Task MeasureCode(Task task, string name)
        {
            // The stopwatch starts only when this method runs, so any time the task ran before the
            // call is not counted, and a task that has already completed measures close to 0 ms.
            var stopwatch = Stopwatch.StartNew();
            // If the task faults, the exception propagates from here and nothing is written.
            await task;
            stopwatch.Stop();
            Debug.WriteLine($"{name}: {stopwatch.ElapsedMilliseconds} ms");
        }
    }
}
