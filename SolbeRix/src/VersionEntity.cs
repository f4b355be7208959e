/*
 * Pairs a version string with a description string; both start null.
 */
using System;

namespace SolbeRix
{
    public class VersionEntity
    {
        public string Version { get; set; }

        public string Description { get; set; }
    }
}
