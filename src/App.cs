using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// What the whole program shares: the forms that registered for translation, and the debug
    /// output that the person running the program sees.
    /// </summary>
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string status)
        {
            Console.WriteLine($"[{status}] {message}");
        }
    }
}
