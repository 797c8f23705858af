using AutoMapper;

namespace IxtaRia.DXWinApp.Utils.Extension
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Convenience method to AutoMapper
        /// </summary>
        public static TDest MapTo<TSource, TDest>(this TSource source, TDest dest)
        {
            return Mapper.Map<TSource, TDest>(source);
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
