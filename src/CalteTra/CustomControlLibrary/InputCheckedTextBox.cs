/*
 * Declares two uint-backed enumerations: one names kinds of text input, such as integer, zip code,
 * phone or currency, and one names when checking happens.
 */
using System;
using System.Windows.Forms;

namespace CalteTra.CustomControlLibrary
{
    public enum InputCheckedKind : uint
    {
        None = 0,
        FullSize = 1,
        Integer = 2,
        FullSizeKatakana = 3,
        HalfSizeKatakana = 4,
        Hiragana = 5,
        ZipCode = 6,
        Decimal = 7,
        Tel = 8,
        Currency = 9,
        Decimal2 = 10,
    }

    public enum InputCheckedTiming : uint
    {
        None = 0,
        Validating = 1,
    }
}
