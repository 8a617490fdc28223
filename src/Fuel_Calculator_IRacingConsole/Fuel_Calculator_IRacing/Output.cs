/*
 * Prints the fuel to add with an L suffix, then waits for a key.
 */
using System;

namespace Fuel_Calculator_IRacing
{
    class Output
    {
        public void AddFuel(double calculateResult)
        {
            Console.WriteLine($"Tank {calculateResult}L");
            Console.ReadKey();
        }
    }
}
