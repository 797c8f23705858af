using AutoMapper;

namespace IxtaRia.DXWinApp.Utils.Extension
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Convenience method to AutoMapper: fills dest, or a new object when dest is null
        /// </summary>
        public static TDest MapTo<TSource, TDest>(this TSource source, TDest dest)
        {
            return Mapper.Map(source, dest);
        }

        /// <summary>
        /// Convenience method to AutoMapper
        /// </summary>
        public static TSource Copy<TSource>(this TSource source)
        {
            return Mapper.Map<TSource>(source);
        }
    }
}
