// Namespaces of UEFrame that the code imports (using) without using a type of them.
namespace UEFrame.AppSystemForm { }
namespace UEFrame.CustomCompany.Model { }
namespace UEFrame.MemToolInterface { }
namespace UEFrame.Projects { }
namespace UEFrame.Records { }
namespace UEFrame.XmlOperate { }
