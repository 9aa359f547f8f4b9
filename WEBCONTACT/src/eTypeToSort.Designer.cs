namespace WEBCONTACT
{
    public enum eTypeToSort { tts_string, tts_num, tts_date, tts_time, tts_datetime   }
}
