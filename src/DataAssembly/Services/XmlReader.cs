/*
 * Loads game settings by deserializing an XML file read as Windows-1252 text, logging any failure
 * and returning null instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using GroupQuiz.Data.Models;
using NLog;

namespace GroupQuiz.Data.Services
{
    class XmlReader : IGameInfoReader
    {
        public GameInfo GetGameInfo(string path)
        {
            try
            {
                // Registering the provider makes code page 1252 available on .NET Core, where
                // GetEncoding would otherwise throw for it.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                XmlSerializer serializer = new XmlSerializer(typeof(GameInfo));
                using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding("Windows-1252")))
                {
                    return (GameInfo)serializer.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                // Any exception ends here, including a missing file or a null path, so callers
                // must handle a null result.
                LogManager.GetCurrentClassLogger().Error(e, "Error while parsing the config file");
            }
            return null;
        }
    }
}
