/*
 * Cell width; order must match the memory-type combo box items.
 */
namespace MideZa
{
    public enum EnumMemoryType
    {
        WORD,
        DWORD
    }
}
