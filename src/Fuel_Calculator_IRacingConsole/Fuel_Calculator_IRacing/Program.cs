/*
 * Runs the whole tool once: it reads the four values, validates them, computes the fuel to add and
 * prints it. Validation has to come before Calculate, because it is the only place that rejects
 * zero divisors. A failed check ends the process inside Validation, so the steps after it run only
 * on accepted input.
 */
namespace Fuel_Calculator_IRacing
{
    class Program
    {
        static void Main()
        {
            Input userInput = new Input();
            double startingFuel = userInput.StartingFuel();
            double expectedLapsWithStartingFuel = userInput.ExpectedLapsWithStartingFuel();
            double averageLapTime = userInput.AverageLapTime();
            double raceLengthInMinutes = userInput.RaceLengthInMinutes();

            InputValidation validation = new InputValidation();
            validation.Validation(startingFuel, expectedLapsWithStartingFuel, averageLapTime, raceLengthInMinutes);

            Calculator calculate = new Calculator();
            double calculateResult = calculate.Calculate(startingFuel, expectedLapsWithStartingFuel, averageLapTime, raceLengthInMinutes);

            Output output = new Output();
            output.AddFuel(calculateResult);
        }
    }
}
