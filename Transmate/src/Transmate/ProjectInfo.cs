/*
 * Carries a project's source and target language, file path, memory and term list, and Term is
 * null until it is assigned.
 */
using System.Collections.Generic;
namespace Transmate
{
    public class ProjectInfo
    {
        public string Slang { get; set; }
        public string Tlang { get; set; }
        public string FilePath { get; set; }
        public string Mem { get; set; }
        public List<string> Term { get; set; }
    }
}
