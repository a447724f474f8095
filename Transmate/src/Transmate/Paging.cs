namespace Transmate
{
    public class Paging
    {
        public int termst { get; set; }
        /// <summary>
        /// 显示条数
        /// </summary>
        public int Termed { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int Termtotal { get; set; }

        /// <summary>
        /// 记忆库查询起始页
        /// </summary>
        public int Memoryst { get; set; }

        /// <summary>
        /// 记忆库显示条数
        /// </summary>
        public int Memoryed { get; set; }

        /// <summary>
        /// 记忆库数据总条数
        /// </summary>
        public int MemoryTotal { get; set; }

        /// <summary>
        /// 翻译属性
        /// </summary>
        public int Property { get; set; }

        /// <summary>
        /// 获得历史翻译的使用
        /// </summary>
        public int Hfwed { get; set; }

        /// <summary>
        /// 历史翻译的总数
        /// </summary>
        public int HfwTotal { get; set; }

        /// <summary>
        /// Term pages start at offset 0 with 20 rows. Memory shows 10 rows and history 20, and
        /// every total starts at 0 until a query fills it.
        /// </summary>
        public Paging()
        {
            HfwTotal = 0;
            Hfwed = 20;
            Property = 0;
            MemoryTotal = 0;
            Memoryed = 10;
            Termed = 20;
            termst = 0;

        }


    }
}
