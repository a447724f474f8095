// Namespaces of YmGeneralLib that the code imports (using) without using a type of them.
namespace YmGeneralLib.ExcelLib { }
