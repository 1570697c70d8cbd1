using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace Mel5CacheTest {
    class Program {
        static void Main(string[] args) {
            // Uses the default cache manager from configuration; the cast fails if that manager is
            // not a CacheManager.
            CacheManager cache = (CacheManager)CacheFactory.GetCacheManager();
            cache.Add("MyDataReader", "Microsoft.Practices.EnterpriseLibrary.Caching.");
            string Dtr = (string)cache.GetData("MyDataReader");
            Console.WriteLine(Dtr);

            StringBuilder output = new StringBuilder();

            /* 实例化一个进程启动信息 */
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("Ping.exe");
            /* 指定将启动进程的命令行参数 */
            startInfo.Arguments = "www.baidu.com";
            /* 指定不显示程序窗口 */
            startInfo.CreateNoWindow = true;
            /* 重定向输出，若此处设置为false，那么下面的StreamReader就读取不到输出流 */
            startInfo.RedirectStandardOutput = true;
            /* 重定向输入 */
            startInfo.RedirectStandardInput = true;
            /* 由调用程序获取输出信息 */
            startInfo.UseShellExecute = false;
            /* 启动进程 */
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(startInfo);
            /* 开始读取 */
            System.IO.StreamReader reader = p.StandardOutput;
            /* 每次读取一行 */
            string line = reader.ReadLine();
             /* 直到读完为止 */
            while (line != null) {
                // Each output line gets a trailing space, so the ping report prints as one line
                // and ends with a space.
                output.Append(line + " ");
                line = reader.ReadLine();
            }
            // Reading stops only at end of stream, so the process has closed its output; waiting
            // here still lets it finish before Close frees its handle.
            p.WaitForExit();
            p.Close();
            reader.Close();
            Console.WriteLine(output.ToString());
            // Keeps the console open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
