/*
 * Describes a data source as named elements that Java reads through the DataSourceDefinition
 * interface and .NET code fills in as attribute properties. name and className have no setters, so
 * they come only from the two-string constructor or the object[] definition. Every other element
 * pairs a write-only property with an explicit interface method over one shared key. Integers are
 * read with getIntValue and the single boolean with getBooleanValue. Strings and the properties
 * array are cast from getValue.
 */
using System;

namespace javax.annotation.sql
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [IKVM.Attributes.Implements("javax.annotation.sql.DataSourceDefinition")]
    public sealed class DataSourceDefinitionAttribute : ikvm.@internal.AnnotationAttributeBase, DataSourceDefinition
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public DataSourceDefinitionAttribute(object[] a)
             : base()
        {
            // The editor hides this constructor. It hands the whole element array to the base
            // class in one call, whereas the setters below each store a single key.
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public DataSourceDefinitionAttribute(string name, string className)
             : base()
        {
            // Each argument goes to its own key, so the two calls can run in either order. A null
            // argument is stored as given, because this constructor performs no check.
            setValue("name", name);
            setValue("className", className);
        }

        string DataSourceDefinition.name()
        {
            // The cast passes null through and throws InvalidCastException if a non-string value
            // was stored under "name".
            return (string)getValue("name");
        }

        string DataSourceDefinition.className()
        {
            return (string)getValue("className");
        }

        string DataSourceDefinition.description()
        {
            return (string)getValue("description");
        }

        [IKVM.Attributes.HideFromJava]
        public string description
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("description", value);
            }
        }

        /// <summary>
        /// url is stored independently of serverName, portNumber and databaseName, and nothing here
        /// derives one from the others.
        /// </summary>
        string DataSourceDefinition.url()
        {
            return (string)getValue("url");
        }

        [IKVM.Attributes.HideFromJava]
        public string url
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("url", value);
            }
        }

        string DataSourceDefinition.user()
        {
            return (string)getValue("user");
        }

        [IKVM.Attributes.HideFromJava]
        public string user
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("user", value);
            }
        }

        string DataSourceDefinition.password()
        {
            // The password is kept in the same key store as every other element, with no separate
            // handling in this class.
            return (string)getValue("password");
        }

        [IKVM.Attributes.HideFromJava]
        public string password
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("password", value);
            }
        }

        /// <summary>
        /// Like the other string elements, this reads a plain string cast from getValue.
        /// </summary>
        string DataSourceDefinition.databaseName()
        {
            return (string)getValue("databaseName");
        }

        [IKVM.Attributes.HideFromJava]
        public string databaseName
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("databaseName", value);
            }
        }

        /// <summary>
        /// getIntValue yields a primitive int, so the Java caller gets no null case for the port,
        /// unlike the string elements.
        /// </summary>
        int DataSourceDefinition.portNumber()
        {
            return getIntValue("portNumber");
        }

        [IKVM.Attributes.HideFromJava]
        public int portNumber
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("portNumber", value);
            }
        }

        string DataSourceDefinition.serverName()
        {
            return (string)getValue("serverName");
        }

        [IKVM.Attributes.HideFromJava]
        public string serverName
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("serverName", value);
            }
        }

        int DataSourceDefinition.isolationLevel()
        {
            return getIntValue("isolationLevel");
        }

        [IKVM.Attributes.HideFromJava]
        public int isolationLevel
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("isolationLevel", value);
            }
        }

        /// <summary>
        /// transactional is the only boolean element here and is read through getBooleanValue.
        /// </summary>
        bool DataSourceDefinition.transactional()
        {
            return getBooleanValue("transactional");
        }

        [IKVM.Attributes.HideFromJava]
        public bool transactional
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("transactional", value);
            }
        }

        int DataSourceDefinition.initialPoolSize()
        {
            return getIntValue("initialPoolSize");
        }

        [IKVM.Attributes.HideFromJava]
        public int initialPoolSize
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("initialPoolSize", value);
            }
        }

        /// <summary>
        /// Each pool size is stored under its own key, with no cross-check against minPoolSize or
        /// initialPoolSize. Consistency among the three is left to whatever reads these values.
        /// </summary>
        int DataSourceDefinition.maxPoolSize()
        {
            return getIntValue("maxPoolSize");
        }

        [IKVM.Attributes.HideFromJava]
        public int maxPoolSize
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("maxPoolSize", value);
            }
        }

        int DataSourceDefinition.minPoolSize()
        {
            return getIntValue("minPoolSize");
        }

        [IKVM.Attributes.HideFromJava]
        public int minPoolSize
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("minPoolSize", value);
            }
        }

        /// <summary>
        /// maxIdleTime is stored as a plain int, with no unit conversion or range check in this
        /// class.
        /// </summary>
        int DataSourceDefinition.maxIdleTime()
        {
            return getIntValue("maxIdleTime");
        }

        [IKVM.Attributes.HideFromJava]
        public int maxIdleTime
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("maxIdleTime", value);
            }
        }

        int DataSourceDefinition.maxStatements()
        {
            return getIntValue("maxStatements");
        }

        [IKVM.Attributes.HideFromJava]
        public int maxStatements
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("maxStatements", value);
            }
        }

        /// <summary>
        /// The array is cast straight from getValue, so a null stored value yields null. A value
        /// that is not a string[] throws InvalidCastException.
        /// </summary>
        string[] DataSourceDefinition.properties()
        {
            return (string[])getValue("properties");
        }

        /// <summary>
        /// The whole array is handed to setValue as one value under the "properties" key.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        public string[] properties
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("properties", value);
            }
        }

        /// <summary>
        /// loginTimeout, like the other int elements, is written by its property and read back
        /// unchanged through getIntValue.
        /// </summary>
        int DataSourceDefinition.loginTimeout()
        {
            return getIntValue("loginTimeout");
        }

        [IKVM.Attributes.HideFromJava]
        public int loginTimeout
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("loginTimeout", value);
            }
        }
    }
}
