using System;
using System.Windows.Forms;

namespace TextBoxConFormato
{
    /// <summary>
    /// Input formats of FormattedTextBox. The designers name each format in several ways; the
    /// names of one format share its value.
    /// </summary>
    public enum tbFormats
    {
        // Texto libre
        None = 0, NONE = 0, tfNONE = 0, Nada = 0, SinFormato = 0, NoFormat = 0, Normal = 0, fNormal = 0, fmtNORMAL = 0,
        Default = 0, Standard = 0, General = 0, Convencional = 0, Texto = 0, TEXTO = 0, Text = 0, tbText = 0, Textbox = 0,
        AnyValue = 0, AllText = 0, Free = 0, FreeText = 0, TEXTO_LIBRE = 0, TextoLibreConAlerta = 0, ALTO = 0, Donum = 0,
        ALFANUMERICO = 0, AlfaNumerico = 0, Alfanumerico = 0, TextAlfanumeric = 0,
        // Texto en mayúsculas / minúsculas
        UpperCase = 1, Mayusculas = 1, fmtMAYUSCULA = 1, TEXTO_LIBRE_MAYUSCULAS = 1,
        LowerCase = 2,
        // Números enteros, con signo
        Integer = 3, Int = 3, Entero = 3, CustomInt = 3, Numeric = 3, Numerico = 3, Number = 3, NUMBER = 3, fmtENTERONUMBER = 3,
        // Sólo dígitos
        UnsignedNumber = 4, IntegerPositive = 4, Digits = 4, OnlyNumbers = 4, Numbers = 4, DNI = 4, Targeta = 4, tbZeroDecNumbersWithTrsp = 4,
        // Números con decimales
        Decimal = 5, FLOAT = 5, DoubleFloating = 5,
        // Letras, dígitos y espacios
        SpacedAlphaNumeric = 6,
        // Letras, dígitos y los caracteres de un nombre de base o servidor
        Alfanumerico_Sinsimbolos = 7,
        // Letras
        Letter = 8, flLetra = 8,
        EMail = 9,
        Hexadecimal = 10
    }

    /// <summary>
    /// TextBox that accepts only the keys its Format allows (plus the characters in UserValues)
    /// and gives the text the case or decimals the Format asks for.
    /// </summary>
    public class FormattedTextBox : TextBox
    {
        private tbFormats format;

        public string UserValues { get; set; } = "";
        public byte Decimals { get; set; }
        public char DecSeparator { get; set; } = '.';

        public tbFormats Format
        {
            get { return format; }
            set
            {
                format = value;
                CharacterCasing = value == tbFormats.UpperCase ? CharacterCasing.Upper
                    : value == tbFormats.LowerCase ? CharacterCasing.Lower : CharacterCasing.Normal;
            }
        }

        public long ToInt64()
        {
            long valor;
            return long.TryParse(Text.Trim(), out valor) ? valor : 0;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && (UserValues ?? "").IndexOf(c) < 0)
            {
                if (format == tbFormats.Decimal && (c == '.' || c == ',') && Text.IndexOf(DecSeparator) < 0)
                {
                    e.KeyChar = DecSeparator;
                }
                else if (!Acepta(c))
                {
                    e.Handled = true;
                }
                else if (format == tbFormats.Decimal && Decimals > 0 && char.IsDigit(c))
                {
                    // No more decimals than Decimals after the separator.
                    int separador = Text.IndexOf(DecSeparator);
                    if (separador >= 0 && SelectionStart > separador && Text.Length - separador - 1 - SelectionLength >= Decimals)
                        e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }

        private bool Acepta(char c)
        {
            switch (format)
            {
                case tbFormats.Integer:
                    return char.IsDigit(c) || (c == '-' && SelectionStart == 0 && !Text.Contains("-"));
                case tbFormats.UnsignedNumber:
                case tbFormats.Decimal:
                    return char.IsDigit(c);
                case tbFormats.SpacedAlphaNumeric:
                    return char.IsLetterOrDigit(c) || c == ' ';
                case tbFormats.Alfanumerico_Sinsimbolos:
                    return char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.';
                case tbFormats.Letter:
                    return char.IsLetter(c) || c == ' ';
                case tbFormats.EMail:
                    return char.IsLetterOrDigit(c) || "@._-+".IndexOf(c) >= 0;
                case tbFormats.Hexadecimal:
                    return Uri.IsHexDigit(c);
                default:
                    return true;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // A decimal number is shown with its Decimals places.
            decimal valor;
            if (format == tbFormats.Decimal && Decimals > 0 && Text != "" &&
                decimal.TryParse(Text.Replace(DecSeparator, '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valor))
            {
                Text = valor.ToString("F" + Decimals, System.Globalization.CultureInfo.InvariantCulture).Replace('.', DecSeparator);
            }
            base.OnLeave(e);
        }
    }
}
