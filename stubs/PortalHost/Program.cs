// Example of the ERP portal, the program that loads the options library (004): it calls the
// library's public static members with what it is given on the command line.
using System;
using UFIDA.U8.Portal.Options.Common;

namespace PortalHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "logos":          // logos <locale>
                    foreach (var entry in LogoConfig.GetConfigContent(args[1]))
                        Console.WriteLine(entry.Key + " IsDefault=" + entry.Value.IsDefault + " Ufts=" + entry.Value.Ufts + " ImageName=" + entry.Value.ImageName);
                    return 0;
                case "image":          // image <id> <locale>
                    Console.WriteLine(LogoConfig.GetImagePathFromXml(args[1], args[2]));
                    return 0;
                case "set":            // set <id> <attribute> <value> <locale>
                    LogoConfig.SetAttribute(args[1], args[2], args[3], args[4]);
                    return 0;
                case "default":        // default <true|false> <locale>
                    LogoConfig.SetAllDefaultValue(args[1], args[2]);
                    return 0;
                case "registry":       // registry [<input date> <last login> <intelligent input> [<user>]]
                    if (args.Length > 3)
                    {
                        OptionsRegistry.SetOptionsInputDate(args[1]);
                        OptionsRegistry.SetOptionsLastLogin(args[2]);
                        if (args.Length > 4)
                            OptionsRegistry.SetEnableIntelligentInputByUserId(args[3], args[4]);
                        else
                            OptionsRegistry.SetEnableIntelligentInput(args[3]);
                    }
                    Console.WriteLine("install root " + OptionsRegistry.GetU8ProdInstallRoot());
                    Console.WriteLine("input date " + OptionsRegistry.GetOptionsInputDate());
                    Console.WriteLine("last login " + OptionsRegistry.GetOptionsLastLogin());
                    Console.WriteLine("intelligent input " + (args.Length > 4 ? OptionsRegistry.GetEnableIntelligentInputByUserId(args[4]) : OptionsRegistry.GetEnableIntelligentInput()));
                    return 0;
            }
            Console.Error.WriteLine("usage: PortalHost.exe logos <locale> | image <id> <locale> | set <id> <attribute> <value> <locale> | default <true|false> <locale> | registry [<input date> <last login> <intelligent input> [<user>]]");
            return 1;
        }
    }
}
