// Lets the tests reach the internal constructors and serializers of the parts.
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("tests")]
