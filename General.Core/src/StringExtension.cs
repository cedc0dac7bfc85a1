/*
 * String helpers for splitting with trimming, letter-case checks, a hash with multiplier 31,
 * identifier-like tokens, and extracting the text between two delimiter characters.
 */
using System;
using System.Text;

namespace General.Core {
  public static class StringExtension {
    /// <summary>
    /// Trimming happens after String.Split, so RemoveEmpty drops only pieces that were already
    /// empty. For example, "a, ,b" split on ',' with RemoveEmpty gives "a", "" and "b". With no
    /// separators given, String.Split splits on white space.
    /// </summary>
    private static string[] Split(string Value, bool RemoveEmpty, params char[] Separator) {
      var opt = StringSplitOptions.None;
      if (RemoveEmpty) opt = StringSplitOptions.RemoveEmptyEntries;

      var arr = Value.Split(Separator, opt);
      for (var i = 0; i < arr.Length; i++)
        arr[i] = arr[i].Trim();
      return arr;
    }

    public static string[] SplitAndTrim(this string Value, params char[] Separators) {
      return Split(Value, false, Separators);
    }

    public static string[] SplitAndTrim(this string Value, bool RemoveEmpty, params char[] Separators) {
      return Split(Value, RemoveEmpty, Separators);
    }

    /// <summary>
    /// Only letters are checked, so "A1_B" and the empty string both return true.
    /// </summary>
    public static bool IsAllUpper(this string Value) {
      for (var i = 0; i < Value.Length; i++)
        if (char.IsLetter(Value[i]))
          if (!char.IsUpper(Value[i])) return false;
      return true;
    }

    /// <summary>
    /// The first letter fixes the category, and any later letter of the other case returns Mixed at
    /// once. For example, "ab1C" starts as LowerCase and returns Mixed at 'C', while "123" stays
    /// NoLettersFound.
    /// </summary>
    public static StringCaseCategory CaseCategory(this string Value) {
      var category = StringCaseCategory.NoLettersFound;
      for (var i = 0; i < Value.Length; i++)
        if (char.IsLetter(Value[i]))
          if (char.IsUpper(Value[i]))
            switch (category) {
              case StringCaseCategory.UpperCase: break;
              case StringCaseCategory.NoLettersFound:
                category = StringCaseCategory.UpperCase;
                break;
              default: return StringCaseCategory.Mixed;
            }
          else
            switch (category) {
              case StringCaseCategory.LowerCase: break;
              case StringCaseCategory.NoLettersFound:
                category = StringCaseCategory.LowerCase;
                break;
              default: return StringCaseCategory.Mixed;
            }

      return category;
    }

    /// <summary>
    /// Multiplies by 31 and adds each UTF-16 code unit, so "ab" gives 31*97 + 98 = 3105. Long
    /// strings overflow int, which wraps silently in the default unchecked context.
    /// </summary>
    public static int CalculateHash(this string Value) {
      var hash = 0;
      foreach (var C in Value)
        hash = 31 * hash + C;
      return hash;
    }

    /// <summary>
    /// Emits exactly one character per input character. The listed accented vowels, ü and ñ lose
    /// their marks, other letters stay as they are, and every other character becomes '_'. Digits
    /// are kept except as the first character, where they are replaced rather than prefixed, so
    /// "2ñá b" becomes "_na_b".
    /// </summary>
    public static string ToToken(this string Value) {
      var builder = new StringBuilder(Value.Length);
      foreach (var C in Value)
        switch (C) {
          case 'á':
            builder.Append('a');
            break;
          case 'é':
            builder.Append('e');
            break;
          case 'í':
            builder.Append('i');
            break;
          case 'ó':
            builder.Append('o');
            break;
          case 'ú':
            builder.Append('u');
            break;
          case 'Á':
            builder.Append('A');
            break;
          case 'É':
            builder.Append('E');
            break;
          case 'Í':
            builder.Append('I');
            break;
          case 'Ó':
            builder.Append('O');
            break;
          case 'Ú':
            builder.Append('U');
            break;
          case 'ü':
            builder.Append('u');
            break;
          case 'Ü':
            builder.Append('U');
            break;
          case 'ñ':
            builder.Append('n');
            break;
          case 'Ñ':
            builder.Append('N');
            break;
          case '°':
            builder.Append('_');
            break;
          case '0':
          case '1':
          case '2':
          case '3':
          case '4':
          case '5':
          case '6':
          case '7':
          case '8':
          case '9':
            if (builder.Length == 0)
              builder.Append('_');
            else
              builder.Append(C);
            break;
          default:
            if (char.IsLetter(C))
              builder.Append(C);
            else
              builder.Append('_');
            break;
        }

      return builder.ToString();
    }

    /// <summary>
    /// Returns the text between the first Initial and the first Final after it, so "a(b(c)d)" with
    /// '(' and ')' gives "b(c". A Final before any Initial, or no Final at all, returns false with
    /// Value null. When Initial equals Final the first branch always matches, so the result is
    /// false.
    /// </summary>
    public static bool SubStringBetween(this string String, char Initial, char Final, out string Value) {
      Value = null;

      var start = -1;
      for (var i = 0; i < String.Length; i++)
        if (String[i] == Initial) {
          if (start == -1)
            start = i;
        } else if (String[i] == Final) {
          if (start == -1)
            return false;
          Value = String.Substring(start + 1, i - start - 1);
          return true;
        }

      return false;
    }
  }
}
