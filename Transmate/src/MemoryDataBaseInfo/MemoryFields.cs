namespace MemoryDataBaseInfo
{
    /// <summary>
    /// 记忆库/术语库的一条记录(原文、译文对)
    /// </summary>
    public class MemoryFields
    {
        /// <summary>
        /// 原文
        /// </summary>
        public string Orig { get; set; }

        /// <summary>
        /// 译文
        /// </summary>
        public string Tran { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// 记录编号(库中的主键)
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 次数(术语萃取时为出现次数)
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public bool Exa { get; set; }
    }
}
