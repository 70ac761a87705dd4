/*
 * Translates the local notification plugin's request, action event and schedule types into the
 * contract models. The request map fills its Schedule member through the schedule map, and the
 * action map fills LocalNotificationRequest through the request map, so one action event maps as a
 * whole tree. Only the schedule map also runs the other way.
 */
using AutoMapper;
using Component.Contracts.Models;
using YLocalNotificationRequest = Plugin.LocalNotification.NotificationRequest;
using ScheduleYNotificationRequestSchedule = Plugin.LocalNotification.NotificationRequestSchedule;
using MappedLocalNotificationRequest = Component.Contracts.Models.LocalNotificationRequest;
using MappedLocalNotificationActionEventArgs = Component.Contracts.Models.LocalNotificationActionEventArgs;
using ScheduleMappedLocalNotificationRequestSchedule = Component.Contracts.Models.LocalNotificationRequestSchedule;
using YLocalNotificationActionEventArgs = Plugin.LocalNotification.EventArgs.NotificationActionEventArgs;

namespace Component.Core.MAUI
{
  public class MappingProfile : Profile
  {
    public MappingProfile()
    {
      // Members whose names differ are paired by hand: Body takes the plugin's Description and
      // Category takes CategoryType.
      CreateMap<YLocalNotificationRequest, MappedLocalNotificationRequest>()
        .ForMember(
          r => r.Title,
          o => o.MapFrom(r => r.Title))
        .ForMember(
          r => r.Body,
          o => o.MapFrom(r => r.Description))
        .ForMember(
          r => r.ReturningData,
          o => o.MapFrom(r => r.ReturningData))
        .ForMember(
          r => r.Category,
          o => o.MapFrom(r => r.CategoryType))
        .ForMember(
          r => r.NotificationId,
          o => o.MapFrom(r => r.NotificationId))
        .ForMember(
          r => r.FeatureIconName,
          o => o.MapFrom(r => r.Android.IconLargeName.ResourceName ?? r.Image.ResourceName))
        .ForMember(
          r => r.Schedule,
          o => o.MapFrom(r => r.Schedule));

      CreateMap<YLocalNotificationActionEventArgs, MappedLocalNotificationActionEventArgs>()
        .ForMember(
          r => r.IsDismissed,
          o => o.MapFrom(r => r.IsDismissed))
        .ForMember(
          r => r.IsTapped,
          o => o.MapFrom(r => r.IsTapped))
        .ForMember(
          r => r.LocalNotificationRequest,
          o => o.MapFrom(r => r.Request));

      // The source and target members share names and are listed explicitly.
      CreateMap<ScheduleYNotificationRequestSchedule, ScheduleMappedLocalNotificationRequestSchedule>()
        .ForMember(
          r => r.NotifyAutoCancelTime,
          o => o.MapFrom(r => r.NotifyAutoCancelTime))
        .ForMember(
          r => r.NotifyRepeatInterval,
          o => o.MapFrom(r => r.NotifyRepeatInterval))
        .ForMember(
          r => r.NotifyTime,
          o => o.MapFrom(r => r.NotifyTime))
        .ForMember(
          r => r.RepeatType,
          o => o.MapFrom(r => r.RepeatType))
        // The reverse map hands a requested schedule on to the plugin.
        .ReverseMap();
    }
  }
}
