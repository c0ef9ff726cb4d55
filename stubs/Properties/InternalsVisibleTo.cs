// Lets the tests reach the parts' internal classes (the AutoValue records, the Arrow blob-list reader).
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("tests")]
