/*
 * Stops the program at the first input equal to 0, which is the value Input returns for unparsable
 * text. Each check prints a message, waits for a key so the message can be read, and exits with
 * code 1. Passing these checks keeps both divisors in Calculate nonzero, but negative values are
 * not checked.
 */
using System;

namespace Fuel_Calculator_IRacing
{
    class InputValidation
    {
        public void Validation(double startingFuel, double expectedLapsWithStartingFuel, double averageLapTime, double raceLengthInMinutes)
        {
            if (startingFuel == 0)
            {
                Console.WriteLine("Starting Fuel has wrong format");
                Console.ReadKey();
                Environment.Exit(1);
            }
            if (expectedLapsWithStartingFuel == 0)
            {
                Console.WriteLine("Expected Laps With Starting Fuel Lap Time has wrong format");
                Console.ReadKey();
                Environment.Exit(1);
            }
            if (averageLapTime == 0)
            {
                Console.WriteLine("Average Lap Time has wrong format");
                Console.ReadKey();
                Environment.Exit(1);
            }
            if (raceLengthInMinutes == 0)
            {
                Console.WriteLine("Race Length In Minutes has wrong format");
                Console.ReadKey();
                Environment.Exit(1);
            }
        }
    }
}
