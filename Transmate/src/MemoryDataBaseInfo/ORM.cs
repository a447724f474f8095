// MainForm.RibbonCommands.cs imports this namespace; nothing in the program uses a type from it.
namespace MemoryDataBaseInfo.ORM
{
}
