using System;

namespace usb930Demo
{
    class Program
    {
        // example.exe SECTION KEY [VALUE]: saves VALUE when it is given, then prints the key's value.
        static void Main(string[] args)
        {
            if (args.Length > 2)
            {
                DataBase.SaveToini(args[0], args[1], args[2]);
            }
            Console.WriteLine(DataBase.GetFromini(args[0], args[1]));
        }
    }
}
