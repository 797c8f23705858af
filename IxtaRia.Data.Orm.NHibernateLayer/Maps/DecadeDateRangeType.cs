/*
 * Lets NHibernate store an immutable DecadeDateRange value as two Int32 columns, year first and
 * decade number second. PropertyNames, PropertyTypes, GetPropertyValue, NullSafeGet and
 * NullSafeSet all follow this order, so index 0 is the year and index 1 the number. Reads build a
 * new range from both columns, and writes fill two consecutive command parameters.
 */
using System;
using System.Data.Common;
using IxtaRia.DomainModel;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Type;
using NHibernate.UserTypes;
using IType = NHibernate.Type.IType;


namespace IxtaRia.Data.Orm.NHibernateLayer.Maps
{
    [Serializable]
    public class DecadeDateRangeType : ICompositeUserType
    {
        /// <summary>
        /// Index 0 gives Year, and any other index gives Number.
        /// </summary>
        public object GetPropertyValue(object component, int property)
        {
            var range = (DecadeDateRange)component;
            return property == 0 ? range.Year : range.Number;
        }

        /// <summary>
        /// Always throws, because IsMutable is false and a range is replaced as a whole rather than
        /// edited in place.
        /// </summary>
        public void SetPropertyValue(object component, int property, object value)
        {
            throw new Exception("Immutable!");
        }

        public bool Equals(object x, object y)
        {
            return x != null && x.Equals(y);
        }

        public int GetHashCode(object x)
        {
            return x == null ? 0 : x.GetHashCode();
        }

        public object NullSafeGet(DbDataReader dr, string[] names, ISessionImplementor session, object owner)
        {
            var year = NHibernateUtil.Int32.NullSafeGet(dr, names[0], session);
            var num = NHibernateUtil.Int32.NullSafeGet(dr, names[1], session);
            // A row with either column NULL yields a null range rather than a partial one.
            if (year == null || num == null)
                return null;

            return new DecadeDateRange((int)year, (int)num);
        }

        public void NullSafeSet(DbCommand cmd, object value, int index, bool[] settable, ISessionImplementor session)
        {
            // A null value writes DBNull to both columns, so with an index of 3, parameters 3 and
            // 4 are cleared.
            if (value == null)
            {
                cmd.Parameters[index].Value = DBNull.Value;
                cmd.Parameters[index + 1].Value = DBNull.Value;
                return;
            }

            var range = (DecadeDateRange)value;

            cmd.Parameters[index].Value = range.Year;
            cmd.Parameters[index + 1].Value = range.Number;
        }

        public object DeepCopy(object value)
        {
            if (value == null) return null;
            // The nullable cast shows that DecadeDateRange is a value type, and the copy is
            // rebuilt through its constructor.
            var oldPeriod = (DecadeDateRange?)value;
            return new DecadeDateRange(oldPeriod.Value.Year, oldPeriod.Value.Number);
        }

        /// <summary>
        /// Because values are immutable, caching, reassembling and merging pass them through
        /// unchanged.
        /// </summary>
        public object Disassemble(object value, ISessionImplementor session)
        {
            return value;
        }

        public object Assemble(object cached, ISessionImplementor session, object owner)
        {
            return cached;
        }

        public object Replace(object original, object target, ISessionImplementor session, object owner)
        {
            return original;
        }

        /// <summary>
        /// These names must stay in the same order as the indexes in GetPropertyValue and the
        /// columns read in NullSafeGet.
        /// </summary>
        public string[] PropertyNames
        {
            get { return new[] { "Year", "DecadeNumber" }; }
        }

        public IType[] PropertyTypes
        {
            get { return new IType[] { NHibernateUtil.Int32, NHibernateUtil.Int32 }; }
        }

        public Type ReturnedClass
        {
            get { return typeof(DecadeDateRange); }
        }

        public bool IsMutable
        {
            get { return false; }
        }
    }
}
