// Stand-in for the YY voice SDK's YYVoiceData: a voice message (its URL, length in milliseconds and recognised text),
// carried inside chat text as JSON.
public class YYVoiceData
{
	public string yyVoiceUrl;
	public int voiceDuration;
	public string strRecognizeText;
}
