/*
 * Holds a player's location as an integer and nothing else.
 */
namespace GroupQuiz.Data.Models
{
    public class Player
    {
        public int Location { get; set; }
    }
}
