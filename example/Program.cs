using System;
using ClassLibrary1;

namespace Example
{
    class Program
    {
        // Usage: TEXT KEY TOKEN
        static void Main (string[] args)
        {
            // Arguments are read inside the lambdas, so a missing one is reported by Print instead
            // of crashing Main.
            Print (() => DesEncryptor.DESEncrypt (args[0], args[1]));
            Print (() => DesEncryptor.sysclass (args[0], args[2]));
        }

        static void Print (Func<string> call)
        {
            // Each call fails on its own, so the second still prints.
            try
            {
                Console.WriteLine (call ());
            }
            catch (Exception exception)
            {
                Console.WriteLine (exception.Message);
            }
        }
    }
}
