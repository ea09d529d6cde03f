using System.Collections.Generic;

namespace n4D
{
    /// <summary>
    /// The files of one replace run, as full paths in list order: path i belongs to list row i.
    /// </summary>
    public class ReplaceJob
    {
        public List<string> _mm2 = new List<string>();
    }
}
