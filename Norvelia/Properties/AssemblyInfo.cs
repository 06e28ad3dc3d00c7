using System.Runtime.CompilerServices;

// Testler (tests/Norvelia.Tests) programın iç (internal) sınıflarını (clsStok, clsSatisOzeti, ...) doğrudan çağırır.
[assembly: InternalsVisibleTo("Norvelia.Tests")]
