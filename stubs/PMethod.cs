// Stand-in for the maker's library Selnotec.PMethod (StringOper, Users), part of the stand-in for the maker's libraries
// and SQL Server; written from Proc.UserCenter's calls.
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace Selnotec.PMethod
{
    /// <summary>
    /// 字符串操作
    /// </summary>
    public class StringOper
    {
        /// <summary>
        /// 使输入的文字不能跳出 SQL 字符串
        /// </summary>
        /// <param name="str">输入的文字</param>
        /// <param name="isRemove">true 去掉引号、注释和语句分隔; false 只把单引号写成两个</param>
        public static string SqlSafeString(string str, bool isRemove)
        {
            if (str == null) { return ""; }
            return isRemove ? Regex.Replace(str, @"'|;|--|/\*|\*/", "") : str.Replace("'", "''");
        }
    }

    /// <summary>
    /// 用户
    /// </summary>
    public class Users
    {
        /// <summary>
        /// 用户请求的 IP 地址; 这里没有网页请求, 给出本机(非回环网卡)的 IP 地址
        /// </summary>
        public static string getUserHostAddress()
        {
            IPAddress ip = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return (ip ?? IPAddress.Loopback).ToString();
        }
    }
}
