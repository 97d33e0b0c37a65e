namespace GsdmlComposer.DeviceConfiguration.DCFDocument
{
    using System.Collections.Generic;

    /// <summary>
    /// Contains extensions methods for <see cref="DcfObjectEntity"/>
    /// </summary>
    internal static class DcfObjectEntityExtension
    {
        /// <summary>
        /// Returns a flattend view of the input entities
        /// </summary>
        /// <param name="entity">the entity to check</param>
        /// <returns>An enumeration ofentity with it's sub-objects</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1120:CommentsMustContainText", Justification = "Reviewed. Suppression is OK here.")]
        public static IEnumerable<DcfObjectEntity> FlatView(this DcfObjectEntity entity)
        {
            // The entity comes before its sub-objects. The iterator is deferred, so nothing runs
            // until enumeration.
            yield return entity;
            // This goes only one level deep. Sub-objects of sub-objects are not yielded.
            foreach (var subObject in entity.SubOjects)
            {
                yield return subObject;
            }
        }
    }
}
