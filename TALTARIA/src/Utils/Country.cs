using System.Collections.Generic;
using System.Linq;

namespace TALTARIA.Utils
{
    /// <summary>
    /// A country's provinces and their cities, for the province and city drop-downs (bound by
    /// Name). China's list holds every province-level region and its main cities.
    /// </summary>
    public class Country
    {
        private const string China =
            "北京市:北京市|天津市:天津市|上海市:上海市|重庆市:重庆市|河北省:石家庄市,唐山市,保定市,邯郸市|山西省:太原市,大同市|" +
            "内蒙古自治区:呼和浩特市,包头市|辽宁省:沈阳市,大连市|吉林省:长春市,吉林市|黑龙江省:哈尔滨市,大庆市|江苏省:南京市,苏州市,无锡市|" +
            "浙江省:杭州市,宁波市,温州市|安徽省:合肥市,芜湖市|福建省:福州市,厦门市|江西省:南昌市,九江市|山东省:济南市,青岛市,烟台市|" +
            "河南省:郑州市,洛阳市|湖北省:武汉市,宜昌市|湖南省:长沙市,株洲市|广东省:广州市,深圳市,东莞市,佛山市|广西壮族自治区:南宁市,桂林市|" +
            "海南省:海口市,三亚市|四川省:成都市,绵阳市|贵州省:贵阳市,遵义市|云南省:昆明市,大理市|西藏自治区:拉萨市|陕西省:西安市,宝鸡市|" +
            "甘肃省:兰州市|青海省:西宁市|宁夏回族自治区:银川市|新疆维吾尔自治区:乌鲁木齐市|香港特别行政区:香港|澳门特别行政区:澳门|台湾省:台北市";

        /// <summary>
        /// The provinces' region codes (ISO 3166-2:CN, which GSX takes as the state code), in
        /// the order of the list above.
        /// </summary>
        private const string ChinaCodes = "BJ,TJ,SH,CQ,HE,SX,NM,LN,JL,HL,JS,ZJ,AH,FJ,JX,SD,HA,HB,HN,GD,GX,HI,SC,GZ,YN,XZ,SN,GS,QH,NX,XJ,HK,MO,TW";

        /// <summary>
        /// Built once, so that a province taken from one list is found in another (the order
        /// selects its province in a bound drop-down by the item).
        /// </summary>
        private static readonly List<Province> _ChinaProvinces = China.Split('|').Select(p => p.Split(':'))
            .Select((p, i) => new Province(p[0], p[1].Split(','), ChinaCodes.Split(',')[i])).ToList();

        public Country(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public int ID { get; private set; }

        public string Name { get; private set; }

        public List<Province> GetAllProvince()
        {
            return ID != 1 ? new List<Province>() : new List<Province>(_ChinaProvinces);
        }
    }

    public class Province
    {
        private readonly string[] _Cities;

        public Province(string name, string[] cities, string code = "")
        {
            Name = name;
            Code = code;
            _Cities = cities;
        }

        public string Name { get; private set; }

        public string Code { get; private set; }

        public List<City> GetCities()
        {
            return _Cities.Select(c => new City { Name = c }).ToList();
        }
    }

    public class City
    {
        public string Name { get; set; }
    }
}
