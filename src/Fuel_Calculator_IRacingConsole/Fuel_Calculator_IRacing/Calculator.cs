/*
 * Estimates how much fuel to add for a race from starting fuel, the laps it lasts, the lap time
 * and the race length.
 */
using System;

namespace Fuel_Calculator_IRacing
{
    class Calculator
    {
        public double FuelPerLap { get; set; }
        public double AllLapsInRace { get; set; }
        public double Tank { get; set; }

        public double Calculate(double startingFuel, double expectedLapsWithStartingFuel, double averageLapTime, double raceLengthInMinutes)
        {
            FuelPerLap = startingFuel / expectedLapsWithStartingFuel;

            // Lap time is read as minutes.seconds, so 1.45 gives 1*60 + 45 = 105 s, and a 45
            // minute race gives 2700 / 105 ≈ 25.71 laps, left fractional; the rounding absorbs
            // float error in 0.45 * 100.
            AllLapsInRace = raceLengthInMinutes * 60 / (Math.Truncate(averageLapTime) * 60 + Math.Round(averageLapTime % 1 * 100, 3));

            // With 20 fuel lasting 10 laps (2 per lap), this gives 25.71 * 2 - 20 + 3 ≈ 34.43,
            // which Ceiling raises to 35.
            Tank = ((AllLapsInRace * FuelPerLap) - startingFuel) + 3;

            Tank = Math.Ceiling(Tank);

            return Tank;
        }
    }
}
