// Stand-in for the root Nevron namespace of Nevron's core library (reference providers, math and string helpers).
// Holds only the members this project calls.
using System;
using System.Text;

namespace Nevron
{
    /// <summary>Answers requests for an object of a given type (a parent, the control, ...).</summary>
    public interface INReferenceProvider
    {
        object ProvideReference(Type referenceType);
    }

    /// <summary>An object that keeps references which must be restored after deserialization.</summary>
    public interface INReferenceHolder
    {
        void UpdateReferences(INReferenceProvider provider);
        void CreateNonSerializedObjects();
        void UpdateFieldReferences(INReferenceProvider provider);
        void CreateFieldNonSerializedObjects();
    }

    public static class NMath
    {
        public static double Round(double value)
        {
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }
    }

    public static class NSystem
    {
        /// <summary>Each UTF-16 code unit as four hex digits.</summary>
        public static string ToHexStringUTF16(string text)
        {
            if (text == null)
                return string.Empty;
            StringBuilder builder = new StringBuilder(text.Length * 4);
            foreach (char c in text)
                builder.Append(((int)c).ToString("X4"));
            return builder.ToString();
        }

        public static string FromHexStringUTF16(string hex)
        {
            if (hex == null)
                return null;
            StringBuilder builder = new StringBuilder(hex.Length / 4);
            for (int i = 0; i + 4 <= hex.Length; i += 4)
                builder.Append((char)Convert.ToInt32(hex.Substring(i, 4), 16));
            return builder.ToString();
        }

        /// <summary>"FitAll" becomes "Fit All".</summary>
        public static string InsertSpacesBeforeUppers(string text)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (i > 0 && char.IsUpper(text[i]) && !char.IsUpper(text[i - 1]))
                    builder.Append(' ');
                builder.Append(text[i]);
            }
            return builder.ToString();
        }
    }
}
