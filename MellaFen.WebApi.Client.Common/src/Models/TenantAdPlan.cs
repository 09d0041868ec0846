using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    //广告计划
    public class TenantAdPlan
    {
        //广告id
        public long AdItemId { get; set; }


        //播放开始时间 
        public DateTime? DisBeginTime { get; set; }


        //播放结束时间 
        public DateTime? DisEndTime { get; set; }


        //播放位置
        public string DisScreen { get; set; }


        //播放方式(保留)
        public string DisType { get; set; }


        //播放时间段设定(保留)
        public string DisTime { get; set; }


        //广告标题
        public string Title { get; set; }


        //广告物料类型 1文字 2图片 3flash 4视频 5混合
        public byte MaterialType { get; set; }


        //广告物料内容
        public string MaterialContent { get; set; }
    }
}
