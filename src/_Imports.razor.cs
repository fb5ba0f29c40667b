/*
 * Holds no logic; Execute has an empty body.
 */
#pragma warning disable 1591

namespace Alnolin.DMS.Components
{
    using Microsoft.AspNetCore.Components;
    public class _Imports
    {
        protected void Execute()
        {
        }
    }
}
#pragma warning restore 1591
