using System;
using System.Windows.Forms;

namespace TextBoxConFormato
{
    public enum tbFormats { ALFANUMERICO,ALTO,AlfaNumerico,Alfanumerico_Sinsimbolos,AllText,AnyValue,Convencional,CustomInt,DNI,Decimal,Default,Digits,Donum,DoubleFloating,EMail,Entero,FLOAT,Free,FreeText,General,Hexadecimal,Int,Integer,IntegerPositive,Letter,LowerCase,Mayusculas,NONE,NUMBER,Nada,NoFormat,None,Normal,Number,Numbers,Numeric,Numerico,OnlyNumbers,SinFormato,SpacedAlphaNumeric,Standard,TEXTO_LIBRE,TEXTO_LIBRE_MAYUSCULAS,Targeta,Text,TextAlfanumeric,Textbox,Texto,TextoLibreConAlerta,UnsignedNumber,UpperCase,fNormal,flLetra,fmtENTERONUMBER,fmtMAYUSCULA,fmtNORMAL,tbText,tbZeroDecNumbersWithTrsp,tfNONE, }

    public class FormattedTextBox : TextBox
    {
        public tbFormats Format { get; set; }
        public string UserValues { get; set; }
        public byte Decimals { get; set; }
        public char DecSeparator { get; set; }
        public long ToInt64() { return Convert.ToInt64(Text); }
    }
}
