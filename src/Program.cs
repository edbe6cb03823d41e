/*
 * Reads an XML file named on the command line and passes its text to a WsUpplysingaveita object,
 * writing the result of its Send or Validate call to the console. Main first calls ProcessArgs,
 * which fills the static fields from key:value arguments; those fields are the only state the two
 * methods share. A first argument of help prints the parameter list and ends the run.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;

namespace Upplysingaveita_TestConsole
{
    internal class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Each of these stays null unless its key is given, and a repeated key keeps its last
        /// value, since later arguments overwrite earlier ones.
        /// </summary>
        private static string _mFile;
        private static string _mUser;
        private static string _mPassword;
        private static string _mMethod;

        private static void Main(string[] args)
        {
            if (ProcessArgs(args))
            {
                // OpenText throws if the path does not exist, and nothing here catches it, so the
                // run ends with that exception.
                var f = new FileInfo(_mFile);
                var reader = f.OpenText();
                var xml = reader.ReadToEnd();
                reader.Close();
                // User and password are passed as parsed, so they are null when U or P was not
                // given.
                var upp = new WsUpplysingaveita(_mUser, _mPassword);
                // Any method other than send or validate prints nothing, as does a run without M.
                if (_mMethod?.ToLower() == "send")
                {
                    Console.WriteLine(upp.Send(xml));
                }
                else if (_mMethod?.ToLower() == "validate")
                {
                    Console.WriteLine(upp.Validate(xml));
                }
            }

        }

        private static bool ProcessArgs(string[] args)
        {
            if (args != null && args.Length > 0)
            {
                // The check is case-insensitive and applies only to the first argument; a later
                // help has no colon and is skipped.
                if (args[0].ToLower() == "help")
                {
                    PrintHelp();
                    return false;
                }

                foreach (var p in args)
                {
                    // The split is limited to two parts so a value may itself contain a colon,
                    // e.g. "F:C:\file.xml" gives key "F" and value "C:\file.xml". An argument with
                    // no colon yields one part and is ignored.
                    var a = p.Split(new[] { ':' }, 2);
                    if (a.Length < 2)
                    {
                        continue;
                    }
                    // Keys match in any case, so f:x.xml works too, while values keep their case;
                    // unknown keys fall through the switch and are ignored.
                    switch (a[0].ToUpper())
                    {
                        case "F":
                            _mFile = a[1];
                            break;
                        case "U":
                            _mUser = a[1];
                            break;
                        case "P":
                            _mPassword = a[1];
                            break;
                        case "M":
                            _mMethod = a[1];
                            break;
                    }
                }

                // Without a file there is nothing to send or validate.
                return _mFile != null;
            }

            // A null or empty argument list gives false, so Main does nothing.
            return false;
        }

        private static void PrintHelp()
        {
            Console.WriteLine("----------------PARAMETERS----------------");
            Console.WriteLine("All params need to have : (colon) after it and value.  No spaces allowed");
            Console.WriteLine("");
            Console.WriteLine("F:  Filename with path.");
            Console.WriteLine("U:  Username of user sending. Use the user test for testing purposes");
            Console.WriteLine("P:  Passord of user.  Password for user test is 1234");
            Console.WriteLine("M:  Mehtod to use.  Either send or validate.");
            Console.WriteLine("Example:  Upplysingaveita-TestConsole F:C:\\file.xml U:test P:1234 M:validate");
            Console.WriteLine("help:  Print help for console");
            Console.WriteLine("--------------------------------------------");
        }
    }


}
