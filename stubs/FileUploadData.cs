// Stand-in for Fib4.Shared.FileUploadData of the maker's shared library, which no package serves:
// only the members that Dialog uses.
namespace Fib4.Shared
{
    public class FileUploadData
    {
        public string Name { get; set; }
        public byte[] Content { get; set; }
    }
}
