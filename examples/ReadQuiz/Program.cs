/*
 * Reads the quiz file named by the first argument through GameInfoLogic.GetGameInfo, after
 * pointing NLog output at the console. It then prints the game settings and each question with its
 * answers. It returns 1 when the read gives null and 0 otherwise.
 */
using System;
using GroupQuiz.Data.Business;
using NLog;

namespace GroupQuiz.Data.Examples
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Set up before the read, so that logging done while reading reaches the console.
            LogManager.Setup().LoadConfiguration(builder => builder.ForLogger().WriteToConsole());
            var info = GameInfoLogic.GetGameInfo(args[0]);
            if (info == null)
            {
                Console.Error.WriteLine($"Could not read the quiz file {args[0]}");
                return 1;
            }
            Console.WriteLine($"Players: {info.MaxPlayers}, timer: {info.Timer} s, show response: {info.ShowResponse}");
            foreach (var question in info.Questions)
            {
                // A question without a Media element has null here, so it prints as "none".
                Console.WriteLine($"{question.Text} (media: {question.Media ?? "none"})");
                foreach (var answer in question.Answers)
                {
                    // A star marks answers whose correct attribute is true.
                    Console.WriteLine($"  {(answer.correct ? "*" : "-")} {answer.Value}");
                }
            }
            return 0;
        }
    }
}
