/*
 * Exposes a static entry point that loads game settings through one shared XML-backed reader,
 * passing the path straight through.
 */
using GroupQuiz.Data.Models;
using GroupQuiz.Data.Services;

namespace GroupQuiz.Data.Business
{
    public class GameInfoLogic
    {
        private static IGameInfoReader reader = new Services.XmlReader();
        public static GameInfo GetGameInfo(string path= null)
        {
            return reader.GetGameInfo(path);
        }
    }
}
