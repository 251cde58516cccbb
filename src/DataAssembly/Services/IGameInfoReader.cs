/*
 * Contract for loading game settings from a source named by a path.
 */
using GroupQuiz.Data.Models;

namespace GroupQuiz.Data.Services
{
    public interface IGameInfoReader
    {
        GameInfo GetGameInfo(string path);
    }
}
