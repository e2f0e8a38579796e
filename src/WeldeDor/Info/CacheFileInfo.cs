/*
 * Generic cache file envelope: a version string, a creation time and a typed payload.
 */
using System;

namespace WeldeDor.Info
{
    public class CacheFileInfo<TData>
    {
        public string Version { get; set; }
        public DateTime CreateTime { get; set; }
        public TData Data { get; set; }
    }
}
