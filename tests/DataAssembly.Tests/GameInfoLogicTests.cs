/*
 * Tests write raw bytes to a temp file and pass its path to GameInfoLogic.GetGameInfo. One test
 * checks every field of a single-byte-encoded quiz with accented text; the other checks that
 * malformed XML gives null rather than an exception.
 */
using System;
using System.IO;
using System.Text;
using GroupQuiz.Data.Business;
using Xunit;

namespace GroupQuiz.Data.Tests
{
    public class GameInfoLogicTests
    {
        /// <summary>
        /// Bytes are written unchanged, so each test fixes the file's exact encoding.
        /// </summary>
        private static string WriteQuiz(byte[] bytes)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void ReadsEveryFieldOfAWindows1252QuizFile()
        {
            // There is no XML declaration, so the accented text can only come back right through
            // the encoding the reader applies itself.
            string xml = "<GameInfo><MaxPlayers>4</MaxPlayers><Timer>30.5</Timer><ShowResponse>true</ShowResponse><Questions>"
                + "<Question><Text>Capitale de la Côte d'Ivoire ?</Text><Media>abidjan.png</Media><Answers>"
                + "<Answer correct=\"false\">Abidjan</Answer><Answer correct=\"true\">Yamoussoukro</Answer></Answers></Question>"
                + "<Question><Text>Où est l'Élysée ?</Text><Answers><Answer correct=\"true\">Paris</Answer></Answers></Question>"
                + "</Questions></GameInfo>";
            // Latin-1 and Windows-1252 give the same single byte for these letters: é is 0xE9.
            byte[] bytes = Encoding.Latin1.GetBytes(xml);
            // Confirms é became the single byte 0xE9 and not a UTF-8 pair.
            Assert.Contains((byte)0xE9, bytes);

            var info = GameInfoLogic.GetGameInfo(WriteQuiz(bytes));

            Assert.Equal(4, info.MaxPlayers);
            // 30.5 checks that Timer keeps its fraction, written with a dot.
            Assert.Equal(30.5, info.Timer);
            Assert.True(info.ShowResponse);
            Assert.Equal(2, info.Questions.Length);
            Assert.Equal("Capitale de la Côte d'Ivoire ?", info.Questions[0].Text);
            Assert.Equal("abidjan.png", info.Questions[0].Media);
            Assert.Equal(new[] { "Abidjan", "Yamoussoukro" }, Array.ConvertAll(info.Questions[0].Answers, a => a.Value));
            Assert.Equal(new[] { false, true }, Array.ConvertAll(info.Questions[0].Answers, a => a.correct));
            Assert.Equal("Où est l'Élysée ?", info.Questions[1].Text);
            // The second question has no Media element.
            Assert.Null(info.Questions[1].Media);
            Assert.Equal("Paris", Assert.Single(info.Questions[1].Answers).Value);
            Assert.True(info.Questions[1].Answers[0].correct);
        }

        [Fact]
        public void MalformedXmlGivesNull()
        {
            // MaxPlayers is never closed, so the XML is malformed.
            Assert.Null(GameInfoLogic.GetGameInfo(WriteQuiz(Encoding.ASCII.GetBytes("<GameInfo><MaxPlayers>4</GameInfo>"))));
        }
    }
}
