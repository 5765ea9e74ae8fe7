/*
 * Reads one JSON number, starting at position pos of a string, with a state machine that takes one
 * character per ParseNextTokens call. Each call dispatches on m_state, appends accepted characters
 * to m_builder and moves to the next state. When a character that cannot continue the number
 * appears, it is handed back with Unconsume so the caller can read it next. Done then converts the
 * collected text to a double with the invariant culture and sets the Finished state that IsDone
 * reports. A leading minus, a fraction and an exponent with an optional sign are accepted; leading
 * zeros such as "01" end the number after the "0".
 */
using System;
using System.Globalization;
using System.Text;

namespace NorvoZo.DocumentServer.Json
{
    // Grammar taken almost directly from the ECMA-262 standard
    // http://www.ecma-international.org/ecma-262/5.1
    //
    // Here's the relevant grammar pieces
    //
    // NumericLiteral ::
    //    DecimalLiteral
    //    
    //    DecimalLiteral ::
    //       DecimalIntegerLiteral . DecimalDigits_opt ExponentPart_opt
    //       . DecimalDigits ExponentPart_opt
    //       DecimalIntegerLiteral ExponentPart_opt
    //
    //    DecimalIntegerLiteral ::
    //       0
    //       NonZeroDigit DecimalDigits_opt
    //
    //    DecimalDigits ::
    //       DecimalDigit
    //       DecimalDigits DecimalDigit
    //
    //    DecimalDigit :: one of
    //       0 1 2 3 4 5 6 7 8 9
    //
    //    NonZeroDigit :: one of
    //       1 2 3 4 5 6 7 8 9
    //
    //    ExponentPart ::
    //       ExponentIndicator SignedInteger
    //
    //    ExponentIndicator :: one of
    //       e E
    //
    //    SignedInteger ::
    //       DecimalDigits
    //       + DecimalDigits
    //       - DecimalDigits
    //
    // Negative numbers, too
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class NumberParser : Parser<double>
    {
        #region State machine

        /// <summary>
        /// Each member names the grammar position reached so far, and so which characters may come
        /// next; Finished stops further dispatching.
        /// </summary>
        private enum NumberState
        {
            // May have one '-', then '0' or NonZeroDigit
            Start, 

            // After a single '0': may have '.' or ExponentIndicator
            Zero,

            // May have DecimalDigits, '.' or ExponentIndicator
            Integer,

            // May have DecimalDigits
            // May have DecimalDigits ExponentPart_opt
            Fraction,

            // Requires a sign or one DecimalDigit
            Exponent,

            // Requires one DecimalDigit
            ExponentSign,

            // May have DecimalDigits and then done
            ExponentDigit,

            // Done
            Finished
        }
        #endregion

        /// <summary>
        /// Current grammar position; starts at Start and only ever moves forward through the
        /// states, ending at Finished.
        /// </summary>
        NumberState m_state;
        /// <summary>
        /// Set once a leading '-' has been read, so that a second '-' in the Start state is
        /// rejected.
        /// </summary>
        bool haveMinus;
        /// <summary>
        /// Stays true until a fraction or exponent state runs, so "42" is integral but "42.0" and
        /// "4e2" are not.
        /// </summary>
        bool isIntegral;
        /// <summary>
        /// Collects the accepted characters in normalized form, always with a lowercase 'e', and is
        /// the text that ParseDone converts.
        /// </summary>
        StringBuilder m_builder;


        public NumberParser(string number, int pos)
            : base(number, pos)
        {
            m_state = NumberState.Start;
            haveMinus = false;
            isIntegral = true;
            m_builder = new StringBuilder();
        }

        internal bool IsIntegral
        {
            get { return isIntegral; }
        }

        /// <summary>
        /// The accepted number text, for example "-12.5E+3" is exposed as "-12.5e+3".
        /// </summary>
        internal string Text
        {
            get { return m_builder.ToString(); }
        }

        protected override void ParseNextTokens()
        {
            switch (m_state)
            {
                // Finished, and any other state, does nothing, so extra calls after the number
                // ends are harmless.
                default:
                    break;

                case NumberState.Start:
                    StateStart();
                    break;

                case NumberState.Zero:
                    StateZero();
                    break;

                case NumberState.Integer:
                    StateInteger();
                    break;

                case NumberState.Fraction:
                    StateFraction();
                    break;

                case NumberState.Exponent:
                    StateExponent();
                    break;

                case NumberState.ExponentSign:
                    StateExponentSign();
                    break;

                case NumberState.ExponentDigit:
                    StateExponentDigits();
                    break;
            }
        }

        protected override bool IsDone
        {
            get { return m_state == NumberState.Finished; }
        }

        /// <summary>
        /// ParseDone runs first, so if conversion throws, the state is not set to Finished.
        /// </summary>
        protected override void Done()
        {
            ParseDone();
            m_state = NumberState.Finished;
        }
        /// <summary>
        /// After a nonzero first digit, a number that ends the input finishes at once instead of
        /// entering Integer with nothing left to read.
        /// </summary>
        private void StateStart()
        {
            char c = Consume();
            if (c >= '1' && c <= '9') // NonZeroDigit => DecimalDigits
            {
                m_builder.Append(c);
                if (HasMoreTokens)
                    m_state = NumberState.Integer;
                else
                    Done();
            }
            else if (c == '-')
            {
                // Stay in the start state to read what follows the minus
                if (haveMinus == false)
                {
                    // Returning here keeps the Start state, so "-7" reads '-' and then '7' on the
                    // next call.
                    haveMinus = true;
                    m_builder.Append('-');
                    return;
                }
                // Only a single minus is allowed
                else
                    throw new UnexpectedTokenException(m_pos - 1, '-');
            }
            else if (c == '0') // Zero by itself
            {
                // A lone '0' goes to Zero, which allows only '.', an exponent or the end, so "012"
                // yields 0 and leaves "12" unread.
                m_builder.Append('0');
                m_state = NumberState.Zero;
            }
            else 
                throw new UnexpectedTokenException(m_pos - 1, c);
        }

        private void StateZero()
        {
            char c = Consume();
           
            if (c == '.')
            {
                m_builder.Append('.');
                m_state = NumberState.Fraction;
            }
            else if (c == 'E' || c == 'e')
            {
                m_builder.Append('e');
                m_state = NumberState.Exponent;
            }
            else
            {
                // Any other character, such as ',' or ']', ends the number and is handed back for
                // the caller to read.
                Unconsume();
                Done();
                return;
            }

            // A '.' or 'e' that is the last input character finishes here; ParseDone then rejects
            // "0." for its trailing dot and "0e" because it does not parse as a double.
            if (HasMoreTokens == false)
                Done();
        }

        /// <summary>
        /// Loops over further digits. For "12.5,": '2' gives "12", '.' gives "12." and moves to
        /// Fraction, and the ',' later ends it with the value 12.5.
        /// </summary>
        private void StateInteger()
        {
            char c = Consume();
            if (c >= '0' && c <= '9') // DecimalDigit => DecimalDigits
            {
                m_builder.Append(c);
            }
            else if (c == 'E' || c == 'e') // Integral part followed by an exponent
            {
                m_builder.Append('e');
                m_state = NumberState.Exponent;
            }
            else if (c == '.') // Start of the fractional part
            {
                m_builder.Append('.');
                m_state = NumberState.Fraction;
            }
            else // Done
            {
                Unconsume();
                Done();
                return;
            }

            if (HasMoreTokens == false)
                Done();
        }
        
        private void StateFraction()
        {
            // Cleared on every entry, so even a number such as "3." that is rejected later is no
            // longer integral.
            isIntegral = false;

            char c = Consume();
            if (c >= '0' && c <= '9') // DecimalDigit => DecimalDigits
            {
                m_builder.Append(c);
            }
            else if (c == 'E' || c == 'e') // Fractional part followed by an exponent
            {
                m_builder.Append('e');
                m_state = NumberState.Exponent;
            }
            else
            {
                Unconsume();
                Done();
                return;
            }

            if (HasMoreTokens == false)
                Done();
        }
        
        /// <summary>
        /// Peek, not Consume: a digit is left in place for ExponentSign to read, while a sign is
        /// appended and consumed here.
        /// </summary>
        private void StateExponent()
        {
            isIntegral = false;
            char c = Peek();
            if (c >= '0' && c <= '9')
            {
                m_state = NumberState.ExponentSign;
            }
            else if (c == '-' || c == '+')
            {
                m_builder.Append(c);
                Consume();
                m_state = NumberState.ExponentSign;
            }
            else
                throw new UnexpectedTokenException(m_pos, c);
        }
        
        /// <summary>
        /// At least one exponent digit is required, so "1e" followed by a non-digit, or "1e+"
        /// followed by one, throws.
        /// </summary>
        private void StateExponentSign()
        {
            char c = Consume();
            if (c >= '0' && c <= '9')
            {
                m_builder.Append(c);
                if (HasMoreTokens)
                    m_state = NumberState.ExponentDigit;
                else
                    Done();
            }
            else
                throw new UnexpectedTokenException(m_pos - 1, c);
        }

        /// <summary>
        /// Reads any further exponent digits; the first non-digit ends the number and is handed
        /// back.
        /// </summary>
        private void StateExponentDigits()
        {
            char c = Consume();
            if (c >= '0' && c <= '9')
                m_builder.Append(c);
            else
            {
                Unconsume();
                Done();
                return;
            }

            if (HasMoreTokens == false)
                Done();
        }
        
        /// <summary>
        /// Converts m_builder into m_result. Both errors report m_pos minus the text length,
        /// counting back over the collected text.
        /// </summary>
        private void ParseDone()
        {
            string value = m_builder.ToString();
            // The state machine lets a number end right after '.', for example "5." or "5.]", so
            // the trailing dot is rejected here.
            if (value.EndsWith("."))
                throw new InvalidNumberFormatException(m_pos - value.Length, value);
            double d;
            // NumberStyles.Float with the invariant culture accepts the sign, '.' and exponent
            // forms collected above, independent of the machine's locale.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) == false)
                throw new InvalidNumberFormatException(m_pos - value.Length, value);
            m_result = d;
        }
    }
}
