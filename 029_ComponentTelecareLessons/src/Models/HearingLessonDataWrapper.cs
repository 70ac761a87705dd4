/*
 * Carries a lesson fetch or rating save result: the lessons, the HTTP result state and a message,
 * all set by the constructor. Headers are not a constructor argument and stay null unless set
 * afterwards.
 */
using System.Collections.Generic;
using System.Net.Http.Headers;
using Component.Http.Services;

namespace Component.Telecare.Lessons.Models;

public class HearingLessonDataWrapper
{
    public HearingLessonDataWrapper(IList<HearingLessonDetail> lessons, HttpManager.HttpOperationResultState state, string msg)
    {
        HearingLessons = lessons;
        ResultState = state;
        Message = msg;
    }

    public IList<HearingLessonDetail> HearingLessons { get; set; }

    public string Message { get; set; }

    public HttpManager.HttpOperationResultState ResultState { get; set; }

    public HttpResponseHeaders? Headers { get; set; }
}
