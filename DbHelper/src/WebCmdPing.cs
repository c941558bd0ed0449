/*
 * Pings one host by writing a ping command into a hidden cmd.exe and turns the captured output
 * into a short status string. Main passes the first argument or a fallback to CmdPing and prints
 * the result. CmdPingExists reuses CmdPing and reports true when that status contains "ok".
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace DbHelper
{
    public class WebCmdPing
    {

        [STAThread]
        static void Main(string[] args)
        {
            // The host to ping is the first argument; the fixed address is only the fallback.
            string ip = args.Length > 0 ? args[0] : "203.0.113.10";
            string r = CmdPing(ip);
            Console.WriteLine(r);
            Console.ReadLine();
        }
   
    //P调cmd命令行 去ping 获取返回信息

    public static string CmdPing(string strIp)
    {
        //设置启动cmd相关信息
        Process p = new Process();
        p.StartInfo.FileName = "cmd.exe";
        p.StartInfo.UseShellExecute = false;
        p.StartInfo.RedirectStandardInput = true;
        p.StartInfo.RedirectStandardOutput = true;
        p.StartInfo.RedirectStandardError = true;
        p.StartInfo.CreateNoWindow = true;
        //启动cmd
        p.Start();
        // Keeps only letters, digits, dots, hyphens and colons, so no spaces or shell symbols
        // reach the command line; null becomes empty.
        string host = Regex.Replace(strIp ?? string.Empty, @"[^A-Za-z0-9\.\-:]", "");
        p.StandardInput.WriteLine("ping -n 1 " + host);
        // Ending cmd closes its output, letting ReadToEnd below return.
        p.StandardInput.WriteLine("exit");
        string returnStr = p.StandardOutput.ReadToEnd();    //执行结果
        string result;
        //判断执行结果
        if (returnStr.IndexOf("无法") != -1)
        {
            result = "无法访问目标主机";
        }
        else if (returnStr.IndexOf("(0%") != -1 && returnStr.IndexOf("Destination host unreachable.") == -1)
        {
            result = "ok";
        }
        else if (returnStr.IndexOf("Destination host unreachable.") != -1)
        {
            result = "无法到达目的主机";
        }
        else if (returnStr.IndexOf("Request timed out.") != -1)
        {
            result = "超时";
        }
        else if (returnStr.IndexOf("Unknown host") != -1)
        {
            result = "无法解析主机";
        }
        else
        {
            // Output matching none of the checks is returned whole.
            result = returnStr;
        }
        p.Close();
        return result;
    }
        public static bool CmdPingExists(string strIp)
        {
            string r = CmdPing(strIp);
            // Case-insensitive substring test, so raw output containing "ok" also yields true.
            if (r.ToLower().IndexOf("ok")!=-1)
            {
                return true;
            }
            return false;
        }
    }
}
