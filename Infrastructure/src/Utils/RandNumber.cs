/*
 * Generates a random string from a pattern. Each '*' becomes an uppercase letter or a digit, each
 * '#' a digit, and each '$' an uppercase letter, while any other character is copied unchanged.
 * For example, the pattern "NO-###$" might give "NO-407K".
 */
using System;
using System.Text;

namespace Infrastructure.Utils
{
    public class RandNumber
    {
        #region 属性定义
        private String _format;		// 生成随机数的格式
        private Random _rnd;	// 随机数对象
        #endregion

        #region 函数定义
        // 构造函数
        public RandNumber(String format)
        {
            // Two instances created within the same TickCount value get the same seed and so
            // produce identical sequences.
            _rnd = new Random(Environment.TickCount);	// 初始化随机数种子，采用系统计数作为种子

            _format = format;
        }

        // 获得一个指定类型的随机数
        private String GetOneRandomNum(char c)
        {
            string num;	// 存储生成的随机数
            switch (c)
            {
                case '*':	// 代表大写字母和数字
                    // Every symbol is equally likely: a digit is picked with probability 10/36 and
                    // then 1/10, and a letter with 26/36 and then 1/26, so each of the 36 symbols
                    // has probability 1/36.
                    int tmp = _rnd.Next(36);	// 产生随机数，小于10的是数字，其余的是字母
                    if (tmp < 10)
                        num = _rnd.Next(10).ToString();
                    else
                        num = Convert.ToChar(_rnd.Next(26) + 65).ToString();
                    break;
                case '#':	// 代表数字
                    num = _rnd.Next(10).ToString();
                    break;
                case '$':	// 代表大写字母
                    num = Convert.ToChar(_rnd.Next(26) + 65).ToString();
                    break;
                default:
                    num = c.ToString();
                    break;
            }
            return num;
        }

        // 根据格式进行随机数的生成
        public String GetRandomNum()
        {
            StringBuilder strB = new StringBuilder(); // 用于进行字符串连接

            for (int i = 0; i < _format.Length; i++)
            {	// 通过循环对每一个字符进行对应的处理
                strB.Append(GetOneRandomNum(_format[i]));
            }

            return strB.ToString();
        }
        #endregion
    }
}
