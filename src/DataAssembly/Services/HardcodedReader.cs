/*
 * Supplies fixed settings and ignores the path: timer 360.0, six players, no questions.
 */
using GroupQuiz.Data.Models;

namespace GroupQuiz.Data.Services
{
    class HardcodedReader : IGameInfoReader
    {
        public GameInfo GetGameInfo(string path)
        {
            return new GameInfo() { Timer = 360.0, MaxPlayers = 6 };
        }
    }
}
