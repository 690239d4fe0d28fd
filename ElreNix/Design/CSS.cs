/*
 * Holds stylesheet text as internal static string fields for the ElreNix design layer. There is
 * one set of rounded-corner rules and three themed sheets. The themed sheets style largely the
 * same wg-prefixed classes (totals, titles, headings, rows, pager, menus), so one sheet can stand
 * in for another, with differences noted below. Nothing in the class reads, joins or changes these
 * strings. There is no shared state beyond the fields themselves and no required call order. Each
 * value is a verbatim literal, so line breaks and tabs are kept, and a doubled quote yields one
 * quote character.
 */
namespace ElreNix.Design
{
	/// <summary>
	/// Has no access modifier, so as a top-level class it is internal. It only groups the
	/// stylesheet strings; all of its data lives in static fields.
	/// </summary>
	class CSS
	{
		/// <summary>
		/// Empty instance constructor. Every field is static and initialised in its declaration, so
		/// none of the strings depend on an instance being created.
		/// </summary>
		public CSS()
		{
		}
		
		#region General web settings and css
		
		/// <summary>
		/// Rules for drawing rounded box edges out of stacked block elements, each 1px high with a
		/// 1px font size and hidden overflow. The margin-based classes narrow step by step. For
		/// example, stacking .r1, .r2, .r3 and .r4 gives side margins of 5, 3, 2 and 1 px. The last
		/// strip is 2px high, so the stack approximates a curve about five pixels deep. Names
		/// containing l or r after the family letter set only the left or right side. The rx and
		/// ras families draw the same steps with border widths instead of margins. The final rule
		/// declares height twice, with 0px marked !important, so a browser that parses both keeps
		/// 0px.
		/// </summary>
		internal static string RoundedCorners = @"
		.rtop,.artop{display:block}
	.rtop *,.artop *{display:block;height:1px;overflow:hidden;font-size:1px}
	.artop *{border-style: solid;border-width:0 1px}
	.r1,.rl1,.re1,.rel1{margin-left:5px}
	.r1,.rr1,.re1,.rer1{margin-right:5px}
	.r2,.rl2,.re2,.rel2,.ra1,.ral1{margin-left:3px}
	.r2,.rr2,.re2,.rer2,.ra1,.rar1{margin-right:3px}
	.r3,.rl3,.re3,.rel3,.ra2,.ral2,.rs1,.rsl1,.res1,.resl1{margin-left:2px}
	.r3,.rr3,.re3,.rer3,.ra2,.rar2,.rs1,.rsr1,.res1,.resr1{margin-right:2px}
	.r4,.rl4,.rs2,.rsl2,.re4,.rel4,.ra3,.ral3,.ras1,.rasl1,.res2,.resl2{margin-left:1px}
	.r4,.rr4,.rs2,.rsr2,.re4,.rer4,.ra3,.rar3,.ras1,.rasr1,.res2,.resr2{margin-right:1px}
	.rx1,.rxl1{border-left-width:5px}
	.rx1,.rxr1{border-right-width:5px}
	.rx2,.rxl2{border-left-width:3px}
	.rx2,.rxr2{border-right-width:3px}
	.re2,.rel2,.ra1,.ral1,.rx3,.rxl3,.rxs1,.rxsl1{border-left-width:2px}
	.re2,.rer2,.ra1,.rar1,.rx3,.rxr3,.rxs1,.rxsr1{border-right-width:2px}
	.rxl1,.rxl2,.rxl3,.rxl4,.rxsl1,.rxsl2,.ral1,.ral2,.ral3,.ral4,.rasl1,.rasl2{border-right-width:0}
	.rxr1,.rxr2,.rxr3,.rxr4,.rxsr1,.rxsr2,.rar1,.rar2,.rar3,.rar4,.rasr1,.rasr2{border-left-width:0}
	.r4,.rl4,.rr4,.re4,.rel4,.rer4,.ra4,.rar4,.ral4,.rx4,.rxl4,.rxr4{height:2px}
	.rer1,.rel1,.re1,.res1,.resl1,.resr1{border-width:1px 0 0;height:0px !important;height /**/:1px}";
		#endregion
		
		
		#region Cascading stylesheet for ElreNix
		/// <summary>
		/// Default theme, using blue borders and headings with a light grey background on the main
		/// grid and edit containers. tr.wgrow and tr.wgrow2 are empty, so rows get no background
		/// here. The plain .wgrow rule still adds padding to any element with that class. The rule
		/// pairing .wgtitle with foo:-moz-any-link depends on CSS dropping a whole selector group
		/// when one selector is not understood. As a result, its right border applies only where
		/// that pseudo-class is recognised. a.wgnewrecord (one element plus one class) outranks
		/// .wgnewrecord (one class). So anchors with that class show black instead of the blue set
		/// on the class, while keeping its bold weight.
		/// </summary>
		internal static string elreNix = @"
/* No wrapping */
.wgnowrap { white-space: nowrap; }


/* This class is used in the ""total"" summary in ElreNix window. */
.wgtotal
{
	padding:3px;
	font-weight:bold;
	border-top: 1px solid #238DCC;  
	border-bottom: 2px solid #238DCC;  
	background-color:#E1F1F8;
	text-align:left;
	vertical-align:middle;
}

/* This class is used in one cell for the summary field in ElreNix window. */
.wgtotalcell
{
	padding:3px;
	font-weight:bold;
	border-top: 1px solid #238DCC;  
	border-bottom: 2px solid #238DCC;  
	background-color:#E1F1F8;
	text-align:right;
	vertical-align:middle;
}

.wgimage 
{
	margin: 0px 0px 0px 0px;
}

/* Background colour for a row in ElreNix window (applies also to titles, headers, and more.) */
tr.wgrow{

 }

/* Background colour for every second row in ElreNix (applies only to every second row in overview window)*/
tr.wgrow2{
 }

/* This class is affects errors rendered by ElreNix window.*/
.wgsystemMessagebox 
{
	color:red;
	margin-bottom: 3px;
}

/* This class is used where the error is rendered. */
.wgsystemMessagetitle
{
	padding-left: 3px;
	padding-right: 3px;
	color:red;
	font-weight:bold;
}

/* This class is affects the area where 'New Record', 'Update records', and pager are being rendered. */
.wgmiscbox 
{
	padding-top:3px;
}

/* This class affects the NewRecord and update rows link*/
.wgnewrecord 
{
	font-weight:bold;
	color:#238DCC
}
/* This class encloses the entire editor in Edit mode (detail mode) */
.wgmainedit
{
	border: 1px solid #6186B3;
	background-color: #F3F3F3;
	background-repeat: repeat-y;
}


/* HACK FOR FIREFOX.. Makes firefox render the CSS correctly.*/
.wgtitle, foo:-moz-any-link
{
border-right: 1px solid #6186B3;	
}

/* This class affects the title text in both grid and edit mode */
.wgtitle	
{
	color:White;
	background: #6186B3;
	font-weight:bold;
}
/* This class affects the headding text columns in grid mode. */
.wgheadding
{
	padding: 3px;
	background-color: #6e89dd;
	color: #ffffff;
	font-weight:bold;
}

/* This class affects a row, mainly used for padding.*/
.wgrow
{
	padding-bottom: 2px;
	padding-left: 3px; 
	padding-top: 2px;
	padding-right: 3px;
    
}
/* This class affects areas where you can edit datasource content */
.wgeditfield 
{
	color:black;
	text-align:justify;
	vertical-align:middle;
}

/* This class encloses the entire editor in grid mode (overview mode) */
.wgmaingrid
{
	border: 1px solid #6186B3;
	background-color: #F3F3F3;
	background-repeat: repeat-y;

}

a.wgnewrecord
{
    text-decoration:none;
    color:black;
}

a.wgnewrecord:hover
{
	    text-decoration:underline;
    	color:black;
}

/* classes for where hyperlinks are used in the ElreNix window. */

/* Color on clickable columns */
a.wglinkfield
{
	color: Black;
	text-decoration:none;
}

/* Color on the headding */
a.wgheadding {
	color:White;
	text-decoration:none;
}

/* Class that affects the Pager (page navigation)  */
a.wgpagerunselected:link, a.wgpagerunselected:visited,
a.wgpagerall:link, a.wgpagerall:visited
{
	color: Black;
	text-align:left;
	text-decoration:none;
}

/* This class affects the selected item in the Pager (page navigation)*/
.wgpagerselected
{
	color: Black;
	font-weight:bold;
	text-align:left;
}
/* This class affects heading all ElreNix hyperlinks */
a.wgheadding:hover,a.wglinkfield:hover,a.wgpagerunselected:hover,
a.wgpagerall:hover{
	text-decoration: underline;
}

/*

The Cascading stylesheets found below is menu system being used for
a ElreNix window.
*/

/* This class is used to render background color for ElreNix menu 
	choice that are not in use. */
.wginactivemenu span
{
color:White;
background: #6e89dd;

}

/* This class is used to render background color for ElreNix menu 
	choice that are active. */
.wgactivemenu span
{
color:White;
background: #6186B3;

}

/* this class is placeholder for the images and ElreNix menu */
.wgmenunavigation a, .wgmenunavigation a span
{
text-decoration:none;
}

/* Main menu settings */
.wgmenunavigation td
{
padding : 0 3px 0 0; 
}";
		
		/// <summary>
		/// Red variant: the same class set as the default sheet, with #940324 for borders, title
		/// and heading backgrounds, and the new-record colour. The totals rows set no background
		/// colour. The grid and edit containers drop the background and use
		/// border-collapse:collapse instead. .wgheadding sets no text colour, so heading text only
		/// turns white where it is an anchor matched by a.wgheadding. The menu colours differ from
		/// the default sheet: inactive items use #6186B3, which is the default sheet's active
		/// colour, and active items use #6DD1FD.
		/// </summary>
		internal static string elreNixRed=@"


/* This class is used in the summary fields for ElreNix. */
.wgtotal
{
	padding:3px;
	font-weight:bold;
	border-top: 1px solid #940324;  
	border-bottom: 2px solid #940324;  
	text-align:left;
	vertical-align:middle;
}

/* This class is used in one cell for the summary field in ElreNix. */
.wgtotalcell
{
	padding:3px;
	font-weight:bold;
	border-top: 1px solid #940324;  
	border-bottom: 2px solid #940324;  
	text-align:right;
	vertical-align:middle;
}
/* This class is used when displaying images from a datasource */
.wgimage 
{
	margin: 0px 0px 0px 0px;
}



/* Background colour for a row in ElreNix */
tr.wgrow{}
/* Background colour for every second row in ElreNix */
tr.wgrow2{}

/* This class is enclosing the entire error box*/
.wgsystemMessagebox 
{
	margin-bottom: 3px;
}

/* This class is used where the error is rendered */
.wgsystemMessagetitle
{
	padding-left: 3px;
	padding-right: 3px;
	color:red;
	font-weight:bold;
}

/* This class is affects the area where 'New Record', 'Update records', and pager are being rendered. */
.wgmiscbox 
{
	padding-top:3px;
}


/* This class affects the NewRecord and update rows link*/
.wgnewrecord 
{
	font-weight:bold;
	color:#940324
}

/* This class encloses the entire editor in Edit mode (detail mode) */
.wgmainedit
{
	border: 1px solid #940324;  
	border-collapse:collapse;
	
}


/* HACK FOR FIREFOX.. Makes firefox render the CSS correctly.*/
.wgtitle, foo:-moz-any-link
{
border-right: 1px solid #940324;	
}

/* This class affects the Title text in both grid and edit mode */
.wgtitle	
{
	background-color:#940324;
	font-weight:bold; 
	color:white;
}

/* This class affects the headding text columns in grid mode. */
.wgheadding
{
	background-color:#940324;
    padding: 3px;
	font-weight:bold;
}

/* This class affects a row, mainly used for padding.*/
.wgrow
{
	padding-bottom: 2px;
	padding-left: 3px;
	padding-top: 2px;
	padding-right: 3px;
}

/* This class affects areas where you can edit datasource content */
.wgeditfield 
{
	color:black;
	text-align:justify;
	vertical-align:middle;
}

/* This class encloses the entire editor in grid mode (overview mode) */
.wgmaingrid
{
	border: 1px solid #940324;  
	border-collapse:collapse;
	

}

a.wgnewrecord
{
    text-decoration:none;
    color:black;
}

a.wgnewrecord:hover
{
	    text-decoration:underline;
    	color:black;
}

/* classes for where hyperlinks are used in the ElreNix window. */

/* Color on clickable columns */
a.wglinkfield
{
	color: Black;
	text-decoration:none;
}

/* Color on the headding */
a.wgheadding {
	color:White;
	text-decoration:none;
}

/* Class that affects the Pager (page navigation)  */
a.wgpagerunselected:link, a.wgpagerunselected:visited,
a.wgpagerall:link, a.wgpagerall:visited
{
	color: Black;
	text-align:left;
	text-decoration:none;
}

/* This class affects the selected item in the Pager (page navigation)*/
.wgpagerselected
{
	color: Black;
	font-weight:bold;
	text-align:left;
}
/* This class affects heading all ElreNix hyperlinks */
a.wgheadding:hover,a.wglinkfield:hover,a.wgpagerunselected:hover,
a.wgpagerall:hover{
	text-decoration: underline;
}



/* This class is used to render background color for ElreNix menu 
	choice that are not in use. */
.wginactivemenu span
{
color:White;
background: #6186B3; 

}

/* This class is used to render background color for ElreNix menu 
	choice that are active. */
.wgactivemenu span
{
color:White;
background: #6DD1FD;

}

/* this class is placeholder for the images and ElreNix menu */
.wgmenunavigation a, .wgmenunavigation a span
{
text-decoration:none;
}

/* Main menu settings */
.wgmenunavigation td
{
padding : 0 3px 0 0; 
}";
		/// <summary>
		/// Grey variant: #999999 fills the totals, both grid and edit containers, and both row
		/// classes. Because tr.wgrow and tr.wgrow2 get the same colour, alternating rows look
		/// identical. Titles and headings use the named colour Gray with white text. .wgmenu
		/// appears only in this sheet among the three themes. The .wgnewrecord colour of #999999 is
		/// again overridden to black on anchors by a.wgnewrecord. Inactive menu items use black
		/// text on #6DD1FD, and active ones use white on #6186B3. The literal ends with a newline
		/// after the last rule.
		/// </summary>
		internal static string elreNixGray = @"
/* This class is used in the summary fields for ElreNix. */
.wgtotal
{
	padding:3px;
	font-weight:bold;
	border-top: 1px solid #999999;  
	border-bottom: 2px solid #999999;  
	background-color:#999999;
	text-align:left;
	vertical-align:middle;
}

/* This class is used in one cell for the summary field in ElreNix. */
.wgtotalcell
{

	padding:3px;
	font-weight:bold;
	border-top: 1px solid #999999;  
	border-bottom: 2px solid #999999;  
	background-color:#999999;
	text-align:right;
	vertical-align:middle;
}
/* This class that encloses the builtin menus for ElreNix */
.wgmenu
{
	border-width: thick;
}

.wgimage 
{
	margin: 0px 0px 0px 0px;
}

/* Background colour for a row in ElreNix */
tr.wgrow{background-color:#999999;}
/* Background colour for every second row in ElreNix */
tr.wgrow2{background-color:#999999; }

/* This class is enclosing the entire error box*/
.wgsystemMessagebox 
{
	margin-bottom: 3px;
}

/* This class is used where the error is rendered */
.wgsystemMessagetitle
{
	padding-left: 3px;
	padding-right: 3px; 
	color:red;
	font-weight:bold;
}

/* This class is enclosing the area where 'New Record', 'Update records',
and pager are rendered */
.wgmiscbox 
{
	padding-top:3px;
}

/* This class affects the NewRecord and update rows link*/
.wgnewrecord 
{
	font-weight:bold;
	color:#999999
}

/* This class encloses the entire editor in Edit mode (detail mode) */
.wgmainedit
{
	background-color:#999999;
	border: 1px solid Gray;
	border-collapse:collapse;
}

/* HACK FOR FIREFOX.. Makes firefox render the CSS correctly.*/
.wgtitle, foo:-moz-any-link
{
border-right: 1px solid Gray;	
}

/* This class affects the Title text in both grid and edit mode */
.wgtitle	
{
	color: white;
  	background-color: Gray;
	font-weight:bold;
	
}

/* This class affects the headding text columns in grid mode. */
.wgheadding
{
	padding: 3px; 
	background-color: Gray;
	color: white;
	font-weight:bold;
}

/* This class affects a row */
.wgrow
{
	padding-bottom: 2px;
	padding-left: 3px;
	padding-top: 2px;
	padding-right: 3px; 
}

/* This class affects areas where you can edit datasource content */
.wgeditfield 
{
	text-align:justify;
	vertical-align:middle;
}

/* This class encloses the entire editor in grid mode (overview mode) */
.wgmaingrid
{
	background-color:#999999;
	border: 1px solid Gray;  

}

a.wgnewrecord
{
    text-decoration:none;
    color:black;
}

a.wgnewrecord:hover
{
	    text-decoration:underline;
    	color:black;
}


/* Color on clickable columns */
a.wglinkfield
{
	color: Black;
	text-decoration:none;
}

/* Color on the headding */
a.wgheadding {
	color:White;
	text-decoration:none;
}

/* Class that affects the Pager (page navigation)  */
a.wgpagerunselected:link, a.wgpagerunselected:visited,
a.wgpagerall:link, a.wgpagerall:visited
{
	color: Black;
	text-align:left;
	text-decoration:none;
}

/* This class affects the selected item in the Pager (page navigation)*/
.wgpagerselected
{
	color: Black;
	font-weight:bold;
	text-align:left;
}
/* This class affects heading all ElreNix hyperlinks */
a.wgheadding:hover,a.wglinkfield:hover,a.wgpagerunselected:hover,
a.wgpagerall:hover{
	text-decoration: underline;
}

/*

The Cascading stylesheets found below is menu system being used for
a ElreNix window.
*/

/* This class is used to render background color for ElreNix menu 
	choice that are not in use. */
.wginactivemenu span
{
color:Black;
background: #6DD1FD;

}

/* This class is used to render background color for ElreNix menu 
	choice that are active. */
.wgactivemenu span
{
color:White;
background: #6186B3;

}

/* this class is placeholder for the images and ElreNix menu */
.wgmenunavigation a, .wgmenunavigation a span
{
text-decoration:none;
}

/* Main menu settings */
.wgmenunavigation td
{
padding : 0 3px 0 0; 
}
";
		#endregion
	}
}
