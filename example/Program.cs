using System;
using System.Linq;
using BraraNia.Models;

namespace BraraNia.Example
{
    /// <summary>
    /// Turns the first argument, hex text, into a UserInfoModel's aIDBin and prints its bytes,
    /// then prints the second argument's characters as hex digits.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var utilities = new FunctionUtilities();
            var user = new UserInfoModel();
            byte[] bin = null;
            int length = 0;
            utilities.Str2Bin(args[0], ref bin, ref length);
            user.aIDBin = bin;
            user.aIDBinLength = length;
            Console.WriteLine(string.Join(" ", user.aIDBin.Take(user.aIDBinLength)));

            string text = args[1];
            Console.WriteLine(utilities.Bin2Str(ref text, text.Length));
        }
    }
}
