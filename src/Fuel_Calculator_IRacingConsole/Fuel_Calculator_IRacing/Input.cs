/*
 * Console prompts for the four race values, each reading one line and returning the parsed double,
 * or 0 when the text does not parse. That 0 is the failure signal InputValidation checks for, so a
 * typed 0 is rejected the same way as unreadable text. Parsing follows the current culture's
 * number format, so the decimal separator the user types must match it. Program calls these
 * methods in a fixed order that matches the order of the prompts.
 */
using System;

namespace Fuel_Calculator_IRacing
{
    class Input
    {
        public double StartingFuel()
        {
            Console.Write("Starting Fuel: ");

            string input = Console.ReadLine();
            Console.WriteLine("-----------------");

            // ReadLine returns null at end of input, and TryParse then fails, so this path also
            // returns 0.
            bool formatCorrect = double.TryParse(input, out double startingFuel);
            if (formatCorrect)
            {
                return startingFuel;
            }
            else
            {
                return 0;
            }
        }
        public double ExpectedLapsWithStartingFuel()
        {
            Console.Write("Expected Laps With Starting Fuel: ");

            string input = Console.ReadLine();
            Console.WriteLine("-----------------");

            bool formatCorrect = double.TryParse(input, out double expectedLapsWithStartingFuel);
            if (formatCorrect)
            {
                return expectedLapsWithStartingFuel;
            }
            else
            {
                return 0;
            }
        }
        public double AverageLapTime()
        {
            // The digits after the point are seconds rather than a decimal fraction, so 1.45 means
            // 1:45 and 1.5 is read as 1:50.
            Console.WriteLine("Example Monza: 1.45");
            Console.Write("Average Lap Time: ");

            string input = Console.ReadLine();
            Console.WriteLine("-----------------");

            bool formatCorrect = double.TryParse(input, out double averageLapTime);
            if (formatCorrect)
            {
                return averageLapTime;
            }
            else
            {
                return 0;
            }
        }
        public double RaceLengthInMinutes()
        {
            Console.WriteLine("Example IMSA: 45");
            Console.Write("Race Length In Minutes: ");

            string input = Console.ReadLine();
            Console.WriteLine("-----------------");

            bool formatCorrect = double.TryParse(input, out double raceLengthInMinutes);
            if (formatCorrect)
            {
                return raceLengthInMinutes;
            }
            else
            {
                return 0;
            }
        }
    }
}
