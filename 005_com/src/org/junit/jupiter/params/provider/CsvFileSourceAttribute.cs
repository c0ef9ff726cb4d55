/*
 * Collects the settings for reading CSV input as named elements that Java reads through the
 * CsvFileSource interface. Every element has a write-only .NET property and an explicit interface
 * method that share one key in the base class store. There is no positional constructor, so every
 * element is optional from .NET. Primitives are read with the typed readers getIntValue,
 * getBooleanValue and getCharValue, and strings and string arrays are cast from getValue.
 */
using System;

namespace org.junit.jupiter.@params.provider
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface)]
    [IKVM.Attributes.Implements("org.junit.jupiter.params.provider.CsvFileSource")]
    public sealed class CsvFileSourceAttribute : ikvm.@internal.AnnotationAttributeBase, CsvFileSource
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public CsvFileSourceAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        /// <summary>
        /// resources and files are separate arrays under separate keys. Nothing here merges them or
        /// requires that either one be set.
        /// </summary>
        string[] CsvFileSource.resources()
        {
            return (string[])getValue("resources");
        }

        [IKVM.Attributes.HideFromJava]
        public string[] resources
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("resources", value);
            }
        }

        string[] CsvFileSource.files()
        {
            return (string[])getValue("files");
        }

        [IKVM.Attributes.HideFromJava]
        public string[] files
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("files", value);
            }
        }

        /// <summary>
        /// encoding is returned as stored, with no check that it names a valid character set.
        /// </summary>
        string CsvFileSource.encoding()
        {
            return (string)getValue("encoding");
        }

        [IKVM.Attributes.HideFromJava]
        public string encoding
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("encoding", value);
            }
        }

        /// <summary>
        /// The line separator is a plain string, so it may hold more than one character, for
        /// example a two-character line break.
        /// </summary>
        string CsvFileSource.lineSeparator()
        {
            return (string)getValue("lineSeparator");
        }

        [IKVM.Attributes.HideFromJava]
        public string lineSeparator
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("lineSeparator", value);
            }
        }

        bool CsvFileSource.useHeadersInDisplayName()
        {
            return getBooleanValue("useHeadersInDisplayName");
        }

        [IKVM.Attributes.HideFromJava]
        public bool useHeadersInDisplayName
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("useHeadersInDisplayName", value);
            }
        }

        /// <summary>
        /// getCharValue returns a primitive char, so the Java side gets no null case for the quote
        /// character.
        /// </summary>
        char CsvFileSource.quoteCharacter()
        {
            return getCharValue("quoteCharacter");
        }

        [IKVM.Attributes.HideFromJava]
        public char quoteCharacter
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("quoteCharacter", value);
            }
        }

        /// <summary>
        /// delimiter and delimiterString are stored under separate keys, and this class does not
        /// stop both from being set.
        /// </summary>
        char CsvFileSource.delimiter()
        {
            return getCharValue("delimiter");
        }

        [IKVM.Attributes.HideFromJava]
        public char delimiter
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("delimiter", value);
            }
        }

        string CsvFileSource.delimiterString()
        {
            return (string)getValue("delimiterString");
        }

        [IKVM.Attributes.HideFromJava]
        public string delimiterString
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("delimiterString", value);
            }
        }

        /// <summary>
        /// numLinesToSkip is read as a plain int. Zero or a negative number is stored like any
        /// other value, because no check is made here.
        /// </summary>
        int CsvFileSource.numLinesToSkip()
        {
            return getIntValue("numLinesToSkip");
        }

        [IKVM.Attributes.HideFromJava]
        public int numLinesToSkip
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("numLinesToSkip", value);
            }
        }

        /// <summary>
        /// emptyValue is a separate key from nullValues, so the two settings are kept
        /// independently.
        /// </summary>
        string CsvFileSource.emptyValue()
        {
            return (string)getValue("emptyValue");
        }

        [IKVM.Attributes.HideFromJava]
        public string emptyValue
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("emptyValue", value);
            }
        }

        /// <summary>
        /// The stored array is cast to string[]. An empty array and null are both kept as given,
        /// since this class applies no check.
        /// </summary>
        string[] CsvFileSource.nullValues()
        {
            return (string[])getValue("nullValues");
        }

        [IKVM.Attributes.HideFromJava]
        public string[] nullValues
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("nullValues", value);
            }
        }

        /// <summary>
        /// maxCharsPerColumn is a plain int with no range enforced in this class.
        /// </summary>
        int CsvFileSource.maxCharsPerColumn()
        {
            return getIntValue("maxCharsPerColumn");
        }

        [IKVM.Attributes.HideFromJava]
        public int maxCharsPerColumn
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("maxCharsPerColumn", value);
            }
        }

        /// <summary>
        /// The whitespace flag is read with getBooleanValue under the same key its setter writes,
        /// so renaming one side breaks the pair.
        /// </summary>
        bool CsvFileSource.ignoreLeadingAndTrailingWhitespace()
        {
            return getBooleanValue("ignoreLeadingAndTrailingWhitespace");
        }

        [IKVM.Attributes.HideFromJava]
        public bool ignoreLeadingAndTrailingWhitespace
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("ignoreLeadingAndTrailingWhitespace", value);
            }
        }
    }
}
