// Stands in for the phone: starts the app, shows its screen as text and reads taps from the input.
using System;
using SymeVo;

namespace Phone
{
    public static class Program
    {
        public static void Main()
        {
            PhonePlatformServices.Start();
            var app = new App();
            app.SendStart();
            var screen = new Screen(app, Console.Out);
            screen.Show();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                screen.Do(line.Trim());
                screen.Show();
            }
        }
    }
}
