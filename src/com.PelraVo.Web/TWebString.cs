/*
 * Static string helpers for user-entered web content: cutting HTML after a number of line-break
 * tags, appending missing closing HTML or UBB tags, escaping and unescaping text, and rewriting or
 * stripping risky markup. UnCheckStr and CheckStr form a pair. UnCheckStr encodes quotes and
 * splits listed keywords with an empty <b></b>, and CheckStr undoes those steps. EditDeHTML runs
 * UnCheckStr before escaping angle brackets, and ClearHTML restores the &#10; line marker that
 * EditDeHTML writes. Methods that call Trim on their argument throw on null, while those that
 * first go through TString.objtostr test its result against "".
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace com.PelraVo.Web
{
	public class TWebString
	{
		//  自动截取HTML成为指定的行数
		// Content -- 截取的文本
		// ContentNums -- 截取后的行数
        public static string SplitLines(string Content, int ContentNums)
		{
			// Content must not be null; text that is empty after trimming is returned unchanged.
			if (Content.Trim() == "")
			{
				return Content;
			}
			
			//  先获取要截取的位置坐标
			int i = 0;
			int iCount = 0;
			
			// Counts <br/>, <br> and <p> case-insensitively while scanning. Each bound check
			// requires at least one character after the tag, so a tag that ends the string is not
			// counted.
			for (i = 0; i <= Content.Length - 1; i++)
			{
				if (i < Content.Length - 5 && (Content.Substring(i, 5).ToLower()) == ("<br/>" ))
				{
					iCount++;
				}
				if (i < Content.Length - 4 && (Content.Substring(i, 4).ToLower()) == "<br>")
				{
					iCount++;
				}
				if (i < Content.Length - 3 && (Content.Substring(i, 3).ToLower()) == "<p>" )
				{
					iCount++;
				}
				// Stops at the tag that pushes the count past ContentNums, leaving i at that tag's
				// start. Example: "a<br>b<br>c" with ContentNums 1 reaches a count of 2 at i = 6
				// and returns "a<br>b"; with ContentNums 0 it returns "a".
				if (iCount > ContentNums)
				{
					break;
				}
			}
			
			// If the limit was never exceeded, the whole text is returned.
			if (iCount > ContentNums)
			{
				Content = Content.Substring(0, i);
			}
			
			return Content;
		}
		
		// 获取并且修正顺序的HTML
        public static string closeHTML(string Content)
		{
			// Tags checked for balance. Missing closers are appended in this list's order, not in
			// nesting order, so "<div><b>x" becomes "<div><b>x</div></b>".
			string[] Tag = {"font", "marquee", "table", "tbody", "tr", "td", "select", "span", "ol", "ul", "li", "p", "div", "b", "center"};
			
			int iStart = 0;
			int iEnd = 0;
			
			for (int i = 0; i <= Tag.Length - 1; i++)
			{
				iStart = 0;
				iEnd = 0;
				
				// Counts opening tags whose name is followed by whitespace or ">", so "<pre>" is
				// not counted as "p". The lookbehind skips self-closing forms such as "<p/>" and
				// "<p />".
				System.Text.RegularExpressions.Regex Reg1 = new System.Text.RegularExpressions.Regex("<" + (Tag[i]) + "(\\s[^\\<\\>]*)?(?<!\\/)>", RegexOptions.IgnoreCase);
				System.Text.RegularExpressions.Match M1= Reg1.Match(Content);
				while (M1.Success)
				{
					iStart++;
					M1 = M1.NextMatch();
				}
				
				System.Text.RegularExpressions.Regex Reg2 = new System.Text.RegularExpressions.Regex("<\\/" + (Tag[i]) + "[^\\<\\>]*?>", RegexOptions.IgnoreCase);
				System.Text.RegularExpressions.Match M2 = Reg2.Match(Content);
				while (M2.Success)
				{
					iEnd++;
					M2 = M2.NextMatch();
				}
				
				//  追加
				for (int j = 1; j <= iStart - iEnd; j++)
				{
					Content = Content + "</" + (Tag[i]) + ">";
				}
			}
			return Content;
		}
		
		// 获取并且修正顺序的 UBB
        public static string closeUBB(string Content)
		{
			// Counts bracket tags the same way closeHTML counts HTML tags, so "[color=red]hi"
			// gains a trailing "[/color]".
			string[] Tag = {"align", "face", "size", "color", "url", "email", "h1", "h2", "h3", "h4", "h5"};
			
			int iStart = 0;
			int iEnd = 0;
			
			for (int i = 0; i <= Tag.Length - 1; i++)
			{
				iStart = 0;
				iEnd = 0;
				
				System.Text.RegularExpressions.Regex Reg1 = new System.Text.RegularExpressions.Regex("\\[" + (Tag[i]) + "[^\\<\\>]*?]", RegexOptions.IgnoreCase);
				System.Text.RegularExpressions.Match M1 = Reg1.Match(Content);
				while (M1.Success)
				{
					iStart++;
					M1 = M1.NextMatch();
				}
				
				System.Text.RegularExpressions.Regex Reg2 = new System.Text.RegularExpressions.Regex("\\[\\/" + (Tag[i]) + "[^\\<\\>]*?]", RegexOptions.IgnoreCase);
				System.Text.RegularExpressions.Match M2 = Reg2.Match(Content);
				while (M2.Success)
				{
					iEnd++;
					M2 = M2.NextMatch();
				}
				
				//  追加
				for (int j = 1; j <= iStart - iEnd; j++)
				{
					Content = Content + "[/" + (Tag[i]) + "]";
				}
			}
			return Content;
		}
		
        public static string highlight(string Content, string arrayWords)
		{
			if (Content == "")
			{
				return "";
			}
			
			return Content;
		}
		
		//  处理连接线，转换成完整的URL地址
        public static string CheckURL(string Content)
		{
			if (Content.Trim() == "")
			{
				return "";
			}
			
			// An <img tag gets " alt='…' />" appended, with the value set to its own captured tag
			// text, unless an alt= appears before its src.
			string sPattern = "(<img(?!((?!src).)*?(alt[ ]*=[^>]*?))[^>]*?)>";
			
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "$1 alt=\'$1\' />", RegexOptions.IgnoreCase);
			
			// For src, href or background values that start with a dot, drops that first dot and
			// rewrites the value in double quotes behind a $url marker. For example,
			// src=../img.gif> becomes src="$url./img.gif">.
			sPattern = "(src|href|background)[^=]*=[\"\\\'\\s]*\\.(.*?)(\\s|>|\"|\')";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "$1=\"$url$2\"$3", RegexOptions.IgnoreCase);
			
			// Puts a $url marker at the start of the text unless the text already begins with
			// "http".
			sPattern = "^(?!http)";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "$url", RegexOptions.IgnoreCase);
			
			// An <a tag gets title set to its own attribute text, unless a title= appears before
			// its href.
			sPattern = "<a(?!((?!href).)*?(title[ ]*=[^>]*?))([^>]*?)>";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "<a$3 title=\'$3\'>", RegexOptions.IgnoreCase);
			
			// Removes whole iframe elements together with their content.
			sPattern = "<iframe((?!\\/iframe>).)*?<\\/iframe>";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "", RegexOptions.IgnoreCase);
			
			// Deletes these words anywhere in the text, not only inside tags.
			sPattern = "(javscript:|onmouseover|onmouseout|onclick)";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "", RegexOptions.IgnoreCase);
			
			// Strips every $url marker inserted above, so the relative-path rewrite leaves only
			// the new quoting and the dropped dot.
			sPattern = "\\$url";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "", RegexOptions.IgnoreCase);
			
            // Finally escapes all angle brackets, so the result displays as text rather than
            // markup.
            Content = Content.Replace("<", "&lt;");
            Content = Content.Replace(">", "&gt;");
            return Content;
		}
		
		//  转换写入HTML代码的编码数据
        public static string EditDeHTML(string Content)
		{
			//  在XHTML中，文本输入框得到值 $_REQUEST($this->$textName);  有时会得到很多值，所以利用下面的变换进行处理
			Content = TString.objtostr(Content);
			if (Content == "")
			{
				return "";
			}
			
			// UnCheckStr runs first, so the next lines escape its <b></b> markers; "script" ends
			// as "scr&lt;b&gt;&lt;/b&gt;ipt". Its conversion of &#10; to a carriage return is
			// reversed at the end of this method.
			Content = TWebString.UnCheckStr(Content);
			Content = (Content).Replace("<", "&lt;");
			Content = (Content).Replace(">", "&gt;");
			Content = (Content).Replace((TUtil.CHR(39)).ToString(), "&#39;"); //  单引号
			Content = (Content).Replace((TUtil.CHR(34)).ToString(), "&#34;"); //  双引号
			// ClearHTML turns this &#10; back into a carriage return.
			Content = (Content).Replace("\r", "&#10;");
			
			return Content;
		}
		
		//  转换写入HTML代码的UBB数据
        public static string UBBFilter(string Content)
		{
			//  在XHTML中，文本输入框得到值 $_REQUEST($this->$textName);  有时会得到很多值，所以利用下面的变换进行处理
			Content = TString.objtostr(Content);
			if (Content == "")
			{
				return "";
			}
			Content = (Content).Replace((TUtil.CHR(9)).ToString(), "");
			
			return Content;
		}
		
		//  还原写入HTML代码的编码数据
        public static string ClearHTML(string Content)
		{
			Content = TString.objtostr(Content);
			if (Content == "")
			{
				return "";
			}
			
			// Reverses only the &#10; step of EditDeHTML; the other entities stay encoded.
			Content = (Content).Replace("&#10;", "\r");
			return Content;
		}
		
		//  检查过滤有风险的字符
        public static string UnCheckStr(string Content)
		{
			if (Content.Trim() == "")
			{
				return "";
			}
			
			// &#39; becomes two apostrophes and a double quote becomes three apostrophes; CheckStr
			// turns these back.
			Content = (Content).Replace("&#39;", "''");
            Content = (Content).Replace("\"","\'\'\'");
            string sPattern = "script";
			
			// Each keyword is matched anywhere, case-insensitively, and written back in lowercase
			// split by an empty <b></b>. "blink" is handled before "link", so it becomes
			// "bl<b></b>ink" and the link pattern no longer finds it.
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "scr<b></b>ipt", RegexOptions.IgnoreCase);
			
			sPattern = "object";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "obj<b></b>ect", RegexOptions.IgnoreCase);
			
			sPattern = "applet";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "app<b></b>let", RegexOptions.IgnoreCase);
			
			sPattern = "meta";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "met<b></b>a", RegexOptions.IgnoreCase);
			
			sPattern = "xml";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "xm<b></b>l", RegexOptions.IgnoreCase);
			
			sPattern = "blink";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "bl<b></b>ink", RegexOptions.IgnoreCase);
			
			sPattern = "link";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "lin<b></b>k", RegexOptions.IgnoreCase);
			
			// The leading dot of ".js" and ".css" is dropped here; CheckStr puts it back.
			sPattern = "\\.js";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "j<b></b>s", RegexOptions.IgnoreCase);
			
			sPattern = "\\.css";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "cs<b></b>s", RegexOptions.IgnoreCase);
			
			Content = (Content).Replace("&#10;", "\r");
			
			return Content;
		}
		
		//  检查过滤有风险的字符
        public static string CheckStr(string Content)
		{
			if (Content.Trim() == "")
			{
				return "";
			}
			
			Content = (Content).Replace("\r", "&#10;");
            // Triple apostrophes must be restored before pairs, otherwise "'''" would become
            // "&#39;'" and the double quote would be lost.
            Content = (Content).Replace("\'\'\'", "\"");
			Content = (Content).Replace("''", "&#39;");

            // Markers are restored as the lowercase words UnCheckStr wrote, whatever their case
            // now is.
            string sPattern = "scr<b></b>ipt";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "script", RegexOptions.IgnoreCase);
			
			sPattern = "obj<b></b>ect";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "object", RegexOptions.IgnoreCase);
			
			sPattern = "app<b></b>let";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "applet", RegexOptions.IgnoreCase);
			
			sPattern = "met<b></b>a";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "meta", RegexOptions.IgnoreCase);
			
			sPattern = "xm<b></b>l";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "xml", RegexOptions.IgnoreCase);
			
			sPattern = "bl<b></b>ink";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "blink", RegexOptions.IgnoreCase);
			
			sPattern = "lin<b></b>k";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "link", RegexOptions.IgnoreCase);
			
			sPattern = "j<b></b>s";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, ".js", RegexOptions.IgnoreCase);
			
			sPattern = "cs<b></b>s";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, ".css", RegexOptions.IgnoreCase);
			
			return Content;
		}
		
		//  转换为纯粹的编码数据，方便写入javascript脚本
        public static string CCEncode(string Content)
		{
			Content = TString.objtostr(Content);
			if (Content == "")
			{
				return "";
			}
			
			// Brackets are escaped before the line-break replacement, so the inserted <BR> stays
			// as markup and is not turned into &lt;BR&gt;.
			Content = (Content).Replace("<", "&lt;");
			Content = (Content).Replace(">", "&gt;");
			Content = (Content).Replace((TUtil.CHR(9)).ToString(), "&nbsp;");
			Content = (Content).Replace((TUtil.CHR(39)).ToString(), "&#39;"); //  单引号
			Content = (Content).Replace((TUtil.CHR(34)).ToString(), "&#34;"); //  双引号
			Content = (Content).Replace((TUtil.CHR(13)).ToString(), "");
			Content = (Content).Replace((TUtil.CHR(10)).ToString(), "<BR>");
			
			return Content;
		}
		
		//  转换为纯粹的HTML代码
        public static string HTMLEncode(string Content)
		{
			if (Content.Trim() == "")
			{
				return "";
			}
			
			// Same sequence as CCEncode, but it emits "<br/>" and calls Trim, so null input throws
			// here.
			Content = (Content).Replace("<", "&lt;");
			Content = (Content).Replace(">", "&gt;");
			Content = (Content).Replace((TUtil.CHR(9)).ToString(), "&nbsp;");
			Content = (Content).Replace((TUtil.CHR(39)).ToString(), "&#39;"); //  单引号
			Content = (Content).Replace((TUtil.CHR(34)).ToString(), "&#34;"); //  双引号
			Content = (Content).Replace((TUtil.CHR(13)).ToString(), "");
			Content = (Content).Replace((TUtil.CHR(10)).ToString(), "<br/>");
			Content = (Content).Replace("<BR>", "&nbsp;");
			
			return Content;
		}
		
		//  将任意数据变换为HTML代码的原来数据
        public static string HTMLDecode(string Content)
		{
			if (Content.Trim() == "")
			{
				return "";
			}
			
			// Break tags are turned back before the entities are decoded, so an escaped
			// "&lt;br/&gt;" ends as literal "<br/>" text rather than a line break.
			Content = (Content).Replace("<br/>", (TUtil.CHR(10)).ToString());
			Content = (Content).Replace("<BR>", (TUtil.CHR(13)).ToString());
			Content = (Content).Replace("&lt;", "<");
			Content = (Content).Replace("&gt;", ">");
			// Every &nbsp; is converted, including any that the encoders did not produce.
			Content = (Content).Replace("&nbsp;", (TUtil.CHR(9)).ToString());
			Content = (Content).Replace("&nbsp;", (TUtil.CHR(9)).ToString());
			Content = (Content).Replace("&#39;", (TUtil.CHR(39)).ToString()); //  单引号
			Content = (Content).Replace("&#34;", (TUtil.CHR(34)).ToString()); //  双引号
			
			return Content;
		}
		
		//  删除糟糕的脚本
        public static string DelQuote(string Content)
		{
			// Unlike most methods here, null is handled and returns "".
			if (Content == "" || Content == null)
			{
				return "";
			}
			
			// Inside a link, drops the text around an image: "<a href=x>click <img src=y>
			// here</a>" becomes "<a href=x><img src=y></a>".
			string sPattern = "(>)[^<]*(<img src[^>]*>)[^<]*(</a>)";
			Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "$1$2$3", RegexOptions.IgnoreCase);
			
			// Removes attributes whose names start with "on". The greedy first group reaches the
			// last such attribute in a tag, so each pass removes one per tag and the loop repeats
			// until none match: "<img onload=a onclick=b>" becomes "<img onload=a >", then "<img
			// >".
			sPattern = "(<[^>]*)on[a-zA-Z]+\\s*=([\"\\\'][^>]*?[\"\\\']|[^>]+)([^>]*>)";
			while (System.Text.RegularExpressions.Regex.IsMatch(Content, sPattern, RegexOptions.IgnoreCase))
			{
				Content = System.Text.RegularExpressions.Regex.Replace(Content, sPattern, "$1$3", RegexOptions.IgnoreCase);
			}
			
			return Content;
		}
	}
}
