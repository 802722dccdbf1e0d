// Stand-in for Steema TeeChart (not the real product): a plain renderer stand-in.
using System;

namespace Steema.TeeChart.Tools
{
    /// <summary>Base of chart tools; no tool is used, the type exists so the namespace resolves.</summary>
    public abstract class Tool
    {
    }
}
