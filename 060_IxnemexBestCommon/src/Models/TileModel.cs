/*
 * Plain data holder for a tile: a caption, three label and content string pairs as separate
 * properties, and a list of Parameter values, with no behaviour.
 */
using Ixnemex.Core.Models;
using System.Collections.Generic;

namespace Ixnemex.Best.Common.Models
{
    public class TileModel
    {
        public string Caption { get; set; }
        public string Header1label { get; set; }
        public string Header1Content { get; set; }
        public string Header2label { get; set; }
        public string Header2Content { get; set; }
        public string Header3label { get; set; }
        public string Header3Content { get; set; }

        public List<Parameter> Parameters { get; set; }
    }
}
