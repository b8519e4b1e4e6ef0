/// <summary>
/// Small helpers shared by the game's scripts.
/// </summary>
public class CommonUtils {
    /// <summary>
    /// MD5 of the string's UTF-8 bytes as 32 lowercase hex digits.
    /// </summary>
    public static string Md5(string text) {
        return System.Convert.ToHexStringLower(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(text)));
    }
}
