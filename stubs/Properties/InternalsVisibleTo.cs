// Lets the tests reach the parts' internal classes and members.
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("tests")]
