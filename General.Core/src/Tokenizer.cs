/*
 * Splits an equation string into tokens. The outer SplitTokens loop marks each token start in Po,
 * lets the character dispatcher move P past one token, and AddTokens copies Text[Po..P) into the
 * list unless it is empty; handlers that move Po forward, for spaces and comments, drop that text
 * this way. Numbers are matched with a regex chosen by the current culture's decimal separator,
 * bracketed text can become a unit token, and HandleTokens then inserts a "¤" marker token before
 * each unit token.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Bentley.Structural.Units;
using General.Core.Resources;

// ReSharper disable CheckNamespace
namespace General.Core {
    public static class Tokenizer {
        /// <summary>
        /// Both patterns accept an optional sign, digits with at most one decimal separator, an
        /// optional exponent and a trailing degree sign, such as "-1.5e3°".
        /// </summary>
        private const String REGEX_SCIENTIFIC_FLOAT_COMMA = @"[-+]?[0-9]*\,?[0-9]+([eE][-+]?[0-9]+)?[°]?";
        private const String REGEX_SCIENTIFIC_FLOAT_DOT = @"[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?[°]?";
        private static readonly Regex mFloatingPointWithDecimalComma;
        private static readonly Regex mFloatingPointWithDecimalDot;
        static Tokenizer() {
            mFloatingPointWithDecimalComma = new Regex(REGEX_SCIENTIFIC_FLOAT_COMMA, RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            mFloatingPointWithDecimalDot = new Regex(REGEX_SCIENTIFIC_FLOAT_DOT, RegexOptions.ExplicitCapture | RegexOptions.Compiled);
        }
        private static Match Match(String Text) {
            switch (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) {
                case ",":
                    return mFloatingPointWithDecimalComma.Match(Text);
                case ".":
                    return mFloatingPointWithDecimalDot.Match(Text);
            }
            return null;
        }
        /// <summary>
        /// The token is built one character at a time from Po up to but not including P; Stcount
        /// counts only non-empty tokens.
        /// </summary>
        private static void AddTokens(String Text, List<String> Tokens, Int32 ID, Int32 Po, ref Int32 Stcount, Int32 P) {
            String Nuevo = String.Empty;
            for (Int32 I = Po; I < P; I++) {
                Nuevo = Nuevo + Text[I];
            }
            if (Tokens != null) {
                if (!String.IsNullOrEmpty(Nuevo)) {
                    Tokens.Add(Nuevo);
                }
            }
            if (Nuevo != String.Empty) {
                Stcount = Stcount + 1;
            }
        }
        /// <summary>
        /// P is moved past exactly one token starting at Text[P]: letters and '_' start
        /// identifiers, digits start numbers, and any other character picks its handler. Each
        /// branch moves P forward at least one place, which keeps the outer loop from stalling.
        /// </summary>
        private static void SplitTokens(String Text, STokenFeatures TokenFeatures, ref Int32 Po, Boolean EnUnidad, ref Int32 P) {
            if (Char.IsLetter(Text[P])) {
                P = HandleLetterToken(Text, EnUnidad, P);
            } else if (Text[P].Equals('_')) {
                P = HandleLetterToken(Text, EnUnidad, P);
            } else if (Char.IsNumber(Text[P])) {
                P = HandleNumberToken(Text, P);
            } else {
                switch (Text[P]) {
                    case ' ':
                        HandleBlanckSpaces(Text, TokenFeatures, ref Po, ref P);
                        break;
                    case '\'':
                        HandleStringToken(Text, TokenFeatures, ref P);
                        break;
                    // A tab is not skipped the way spaces are; Po stays put, so it becomes its own
                    // one-character token.
                    case '\t':
                        P = P + 1;
                        break;
                    case '[':
                    case ']':
                        HandleClaspToken(Text, TokenFeatures, ref EnUnidad, ref P);
                        break;
                    case '{':
                        HandleBracketToken(Text, TokenFeatures, ref P);
                        break;
                    case '.':
                        P = HandleDotToken(Text, P);
                        break;
                    case '(':
                    case ')':
                    case '*':
                    case '+':
                    case ',':
                    case '-':
                    case '/':
                    case ':':
                    case '@':
                    case '^':
                        HandleSingleOperatorToken(Text, TokenFeatures, ref Po, ref P);
                        break;
                    case '&':
                    case '<':
                    case '=':
                    case '>':
                        P = HandleComparisonOperatorToken(Text, P);
                        break;
                    default:
                        P = P + 1;
                        break;
                }
            }
        }
        /// <summary>
        /// Char.IsNumber also accepts digits outside 0-9, such as '²', for which the regex may
        /// match later in the text or not at all; those give a one-character token. Example:
        /// "12.5e3+x" moves P by 6 under a "." culture, but under a "," culture only "12" matches,
        /// and '.' and "5e3" become separate tokens.
        /// </summary>
        private static int HandleNumberToken(String Text, Int32 P) {
            Match Coincidente = Match(Text.Substring(P));
            if (Coincidente.Success && Coincidente.Index == 0) {
                P = P + Coincidente.Length;
            } else {
                P = P + 1;
            }
            return P;
        }
        /// <summary>
        /// Identifiers continue through letters, digits, '_' and '.', so "a.b_2" is one token; the
        /// do-while form used inside units always takes the first character.
        /// </summary>
        private static int HandleLetterToken(String Text, Boolean EnUnidad, Int32 P) {
            if (EnUnidad) {
                do {
                    P = P + 1;
                } while (P < Text.Length && (Char.IsLetter(Text[P]) || Char.IsNumber(Text[P]) || Text[P].Equals('_') || Text[P].Equals('.')));
            } else {
                while (P < Text.Length && ((Char.IsLetter(Text[P]) || Char.IsNumber(Text[P])) || Text[P].Equals('_') || Text[P].Equals('.'))) {
                   P = P + 1;
                }
            }
            return P;
        }
        /// <summary>
        /// A run of spaces becomes one token when blanks are kept; otherwise Po moves to P and the
        /// empty token is dropped.
        /// </summary>
        private static void HandleBlanckSpaces(String Text, STokenFeatures TokenFeatures, ref Int32 Po, ref Int32 P) {
            while (P < Text.Length && Text[P] == ' ') {
                P = P + 1;
            }
            if (!TokenFeatures.KeepBlankSpaces) {
                Po = P;
            }
        }
        /// <summary>
        /// With grouping on, the token runs through the closing ']', so "[m]" stays whole; a
        /// carriage return before it throws, or with IgnorarError ends the token just before that
        /// character. With grouping off, each bracket is a one-character token and only toggles
        /// EnUnidad when CorchSonUnid is set.
        /// </summary>
        private static void HandleClaspToken(String Text, STokenFeatures TokenFeatures, ref Boolean EnUnidad, ref Int32 P) {
            if (!TokenFeatures.AgruparCorch && TokenFeatures.CorchSonUnid) {
                if (Text[P] == '[') {
                    EnUnidad = true;
                }
                if (Text[P] == ']') {
                    EnUnidad = false;
                }
            }
            P = P + 1;
            if (TokenFeatures.AgruparCorch) {
                while (P < Text.Length && Text[P] != ']') {
                    if (P > Text.Length || Text[P] == Convert.ToChar(13)) {
                        if (!TokenFeatures.IgnorarError) {
                            throw new Exception(LanguageStrings.ERROR_TOKEN_UNFINISHED_UNIT);
                        } else {
                            P = P - 1;
                            break;
                        }
                    }
                    P = P + 1;
                }
                P = P + 1;
            }
        }
        /// <summary>
        /// Braces are always grouped: the token runs from '{' through '}', with the same
        /// carriage-return handling as brackets.
        /// </summary>
        private static void HandleBracketToken(String Text,  STokenFeatures TokenFeatures, ref Int32 P) {
            P = P + 1;
            while (P < Text.Length && Text[P] != '}') {
                if (P > Text.Length || Text[P] == Convert.ToChar(13)) {
                    if (!TokenFeatures.IgnorarError) {
                        throw new Exception(LanguageStrings.ERROR_TOKEN_UNFINISHED_UNIT);
                    } else {
                        P = P - 1;
                        break;
                    }
                }
                P = P + 1;
            }
            P = P + 1;
        }
        /// <summary>
        /// P first moves past the operator, then "**", ":=" and "@=" take in their second
        /// character. The early return at the end of Text keeps Text[P] in range for the checks
        /// below.
        /// </summary>
        private static void HandleSingleOperatorToken(String Text, STokenFeatures TokenFeatures, ref Int32 Po, ref Int32 P) {
            P = P + 1;
            if (P >= Text.Length) {
                return; // En caso de salirnos de los límites de Text
            }
            if (P <= 0) {
                return; // en caso de salirnos por el otro extremo de Text
            }
            if (Text[P - 1] == '*' && Text[P] == '*') {
                P = P + 1;
            }
            if (Text[P - 1] == ':' && Text[P] == '=') {
                P = P + 1;
            }
            if (Text[P - 1] == '@' && Text[P] == '=') {
                P = P + 1;
            }
            // When comments are skipped, an operator followed by '/', as in "//", starts a
            // comment: P runs to the next carriage return or the end of Text and Po moves there,
            // so neither the operator nor the comment text becomes a token.
            if (TokenFeatures.SkipComments) {
                if (Text[P] == '/') {
                    while (P < Text.Length && Text[P] != Convert.ToChar(13)) {
                        P = P + 1;
                    }
                    Po = P;
                }
            }
        }
        /// <summary>
        /// The token keeps both quotes, so 'ab' yields "'ab'"; a carriage return before the closing
        /// quote throws, or with IgnorarError ends the token just before it.
        /// </summary>
        private static void HandleStringToken(String Text, STokenFeatures TokenFeatures, ref Int32 P) {
            P = P + 1;
            while (P < Text.Length && Text[P] != Convert.ToChar(39)) {
                if (P > Text.Length || Text[P] == Convert.ToChar(13)) {
                    if (!TokenFeatures.IgnorarError) {
                        throw new Exception(LanguageStrings.ERROR_TOKEN_UNFINISHED_STRING);
                    } else {
                        P = P - 1;
                        break;
                    }
                }
                P = P + 1;
            }
            P = P + 1;
        }
        private static int HandleDotToken(String Text, Int32 P) {
            for (; P < Text.Length && Text[P] == '.'; P++) {
            }
            return P;
        }
        /// <summary>
        /// A run of '&amp;', '&lt;', '=', '&gt;' and '+' is taken whole, so "&lt;=" and "=+" are
        /// single tokens; '+' only joins when one of the others comes before it.
        /// </summary>
        private static int HandleComparisonOperatorToken(String Text, Int32 P) {
            for (; P < Text.Length && (Text[P] == '&' || Text[P] == '>' || Text[P] == '=' || Text[P] == '<' || Text[P] == '+'); P++) {
            }
            return P;
        }
        private static void SplitTokens(String Text, List<String> Tokens, Int32 ID, STokenFeatures TokenFeatures) {
            Int32 Po = 0;
            Int32 Stcount = 0;
            Int32 P = 0;
            while (P < Text.Length) {
                Po = P;
                SplitTokens(Text, TokenFeatures, ref Po, false, ref P);
                AddTokens(Text, Tokens, ID, Po, ref Stcount, P);
            }
        }
        /// <summary>
        /// The walk goes backwards so each insertion leaves the indexes still to be visited
        /// unchanged. Example: {"2", "*", "x", "[m]"} becomes {"2", "*", "x", "¤", "[m]"}.
        /// </summary>
        private static void AddOperatorBeforeUnits(List<String> Tokens) {
            for (Int32 I = Tokens.Count - 1; I >= 0; I--) {
                if (IsTokenUnits(Tokens[I])) {
                    Tokens.Insert(I, "¤");
                }
            }
        }
        public static Boolean IsTokenUnits(String Token) {
            // At least one character is required between the brackets, so "[]" is not a unit token
            // while "[m]" is.
            return Token.Length > 2 && Token[0] == '[' && Token[Token.Length - 1] == ']';
        }
        /// <summary>
        /// Both ends of the range are inclusive; a StartToken greater than EndToken gives an empty
        /// string.
        /// </summary>
        public static String ConcatenateTokens(String[] Tokens, STokenRange Range) {
            String Str = String.Empty;
            for (Int32 I = Range.StartToken; I <= Range.EndToken; I++) {
                Str = Str + Tokens[I];
            }
            return Str;
        }
        /// <summary>
        /// Every equation goes through the same fixed feature set, so callers cannot choose options
        /// such as keeping blanks.
        /// </summary>
        public static String[] HandleTokens(String Equation) {
            List<String> Tokens = new List<String>();
            SplitTokens(Equation, Tokens, 0, new STokenFeatures(false, true, false, false, false));
            AddOperatorBeforeUnits(Tokens);
            return Tokens.ToArray();
        }
    }
}
