/*
 * Defines two production modes, each tagged with a Description attribute holding its display text.
 */
namespace ICRSystem.Enums
{
    /// <summary>
    /// Explicit values 0 and 1 keep numeric meanings stable if members are reordered.
    /// </summary>
    public enum EProductionType
    {
        /// <summary>
        /// 盒箱关联
        /// </summary>
        [System.ComponentModel.Description("盒箱关联")]
        SecondaryMode = 0,

        /// <summary>
        /// 套盒关联
        /// </summary>
        [System.ComponentModel.Description("套盒关联")]
        ThreeLevelMode = 1
    }
}
