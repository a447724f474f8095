// Namespaces of Transmate that the code imports (using) without using a type of them.
namespace Transmate.Control { }
namespace Transmate.DataBase { }
namespace Transmate.ImportCpt { }
namespace Transmate.Information { }
namespace Transmate.Preferences { }
namespace Transmate.ProgressBar { }
