/*
 * Static strings naming the client and data builds, plus the publish, platform and locale options.
 * Only gitversion starts empty, and nothing in this file reads or changes any of them.
 */
using UnityEngine;

public static class DystopiaVersion
{
	public static string s_str_version_client = "capp:QUAREREX_aos_eng_1.0-6aaf70a";
    public static string s_str_version_data = "data:c44e4d3";
	public static string s_str_version_client_short = "Dystopia_Release_20161216_1662_6aaf70a";

    // Major.Minor
    public static string buildversion = "1.0";
	public static string gitversion = string.Empty;
	public static string publish_opt = "QUAREREX";
	public static string platform_opt = "aos";
	public static string locale_opt = "eng";
}
