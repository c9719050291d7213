/*
 * Holds database naming values and column sizes: a table prefix, an optional schema, the
 * connection string name, and the string length limits that the entities' MaxLength attributes
 * use.
 */
namespace Zalvotia.Ics.TunnelGas
{
    public static class TunnelGasDbProperties
    {
        /// <summary>
        /// Unlike the constants below, these two are settable static properties, so they can be
        /// changed at run time; a null DbSchema leaves the schema unset.
        /// </summary>
        public static string DbTablePrefix { get; set; } = "Ics";
        public static string DbSchema { get; set; } = null;

        public const string ConnectionStringName = "TunnelGas";

        /// <summary>
        /// 编码
        /// </summary>
        public const int MaxLength_Code = 64;

        /// <summary>
        /// 名字
        /// </summary>
        public const int MaxLength_Name = 512;

        /// <summary>
        /// 文本
        /// </summary>
        public const int MaxLength_Text = 1024;
    }
}
