namespace ZENVETO.Models
{
    /// <summary>
    /// Provides a mechanism for accessing invisible control characters.
    /// </summary>
    public sealed class ControlChars
    {
        /// <summary>
        /// Every member is a compile-time constant, so callers read them through the type and an
        /// instance adds nothing. NewLine is fixed to "\r\n", the same as CrLf, whatever
        /// Environment.NewLine is on the running platform.
        /// </summary>
        public ControlChars()
        {
        }

        /// <summary>
        /// Represents a backspace character.
        /// </summary>
        public const char Back = '\b';

        /// <summary>
        /// Represents a carriage return character.
        /// </summary>
        public const char Cr = '\r';

        /// <summary>
        /// Represents a carriage return, combined with a linefeed character.
        /// </summary>
        public const string CrLf = "\r\n";

        /// <summary>
        /// Represents a form feed character.
        /// </summary>
        public const char FormFeed = '\f';

        /// <summary>
        /// Represents a linefeed character.
        /// </summary>
        public const char Lf = '\n';

        /// <summary>
        /// Represents a new line character. 
        /// </summary>
        public const string NewLine = "\r\n";

        /// <summary>
        /// Represents a null character.
        /// </summary>
        public const char NullChar = (char)0;

        /// <summary>
        /// Represents a quote character.
        /// </summary>
        public const char Quote = '\"';

        /// <summary>
        /// Represents a tab character.
        /// </summary>
        public const char Tab = '\t';

        /// <summary>
        /// Represents a vertical tab character.
        /// </summary>
        public const char VerticalTab = '\v';

        /// <summary>
        /// Represents a space character
        /// </summary>
        public const char CSpace = ' ';
    }
}
