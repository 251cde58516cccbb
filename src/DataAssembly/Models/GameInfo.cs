/*
 * Defines the XML-serializable shape of a quiz configuration: a root GameInfo holds a player
 * limit, a timer, a response flag and an array of questions, and each question carries text, a
 * media string and an array of answers. XmlSerializer maps the public properties to elements by
 * name, while the attributes set the wrapping, so Questions and Answers become container elements
 * whose children are named Question and Answer. Each property only wraps a private backing field
 * with no validation. Elements missing from the file leave their defaults of zero, false or null.
 */
using System;

namespace GroupQuiz.Data.Models
{
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class GameInfo
    {

        private int _maxPlayersField;

        private double _timerField;

        private bool _showResponseField;

        private Question[] _questionsField;

        public int MaxPlayers
        {
            get
            {
                return this._maxPlayersField;
            }
            set
            {
                this._maxPlayersField = value;
            }
        }

        /// <summary>
        /// Read as a double, so fractional values are accepted; no unit or range is enforced here.
        /// </summary>
        public double Timer
        {
            get
            {
                return this._timerField;
            }
            set
            {
                this._timerField = value;
            }
        }

        public bool ShowResponse
        {
            get
            {
                return this._showResponseField;
            }
            set
            {
                this._showResponseField = value;
            }
        }

        /// <summary>
        /// Expected as a Questions wrapper holding Question elements, for example
        /// &lt;Questions&gt;&lt;Question&gt;...&lt;/Question&gt;&lt;/Questions&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Question", IsNullable = false)]
        public Question[] Questions
        {
            get
            {
                return this._questionsField;
            }
            set
            {
                this._questionsField = value;
            }
        }
    }

    /// <summary>
    /// Marked as an anonymous XML type, so it has no schema type name of its own and appears only
    /// inline under its parent.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Question
    {

        private string _textField;

        private Answer[] _answersField;

        private string _mediaField;

        public string Text
        {
            get
            {
                return this._textField;
            }
            set
            {
                this._textField = value;
            }
        }

        /// <summary>
        /// Expected as an Answers wrapper holding Answer elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Answer", IsNullable = false)]
        public Answer[] Answers
        {
            get
            {
                return this._answersField;
            }
            set
            {
                this._answersField = value;
            }
        }

        /// <summary>
        /// Held as a plain string; nothing here checks or resolves it.
        /// </summary>
        public string Media
        {
            get
            {
                return this._mediaField;
            }
            set
            {
                this._mediaField = value;
            }
        }
    }

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Answer
    {

        private bool _correctField;

        private string _valueField;

        /// <summary>
        /// Read from an attribute on the Answer element, as in &lt;Answer
        /// correct="true"&gt;Paris&lt;/Answer&gt;, and false when the attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool correct
        {
            get
            {
                return this._correctField;
            }
            set
            {
                this._correctField = value;
            }
        }

        /// <summary>
        /// The Answer element's text content becomes Value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this._valueField;
            }
            set
            {
                this._valueField = value;
            }
        }
    }
}
