using System.Text;

static class StringTable
{
    /// <summary>
    /// Setting Length to zero empties the builder but keeps its capacity, so reuse in draw loops
    /// allocates nothing new.
    /// </summary>
    internal static StringBuilder Clear(this StringBuilder sb) 
    { 
        sb.Length = 0; 
        // Returns the same builder so calls can be chained.
        return sb; 
    }

    internal static string LabelTitle = "魈鬾鬎鬎驲驂驣驟馳馸";
    internal static string LabelHeader = "鬬魽魗魆騸騝騯騆駻駱馞駉馻鶾鷓鶹鵤鶍鵠鳩鳜鳃鲢鴉鵻騦嗖喁喵嘫嘇噠鬬魽魗魆騸騝騯騆駻駱馞駩馜鷚鷖鶤鵠鷐鴮鳽鲟鲍鲾鴗鵖驅嗽喟喹噮噚嘹魨鬿鬔魑騵驋騳驖";
    internal static string LabelStart = "魏鬿魚鬛驧驟驤驂馺馹";
    internal static string LabelStop = "魅鬵鬔鬄驼驃驧騑駶馓駕馂";
    internal static string LabelReset = "鬁魐魺魫騕騰騂騫駖駜馳駤首鶞鶷鷐鴅鷪鴎鲆鲯鲷鳋鵪鵛驏喸嗧嗚嘋嘪噍噭魵鬢鬓鬊驹騐驯驄馲";
    internal static string LabelBack = "魠鬧鬮鬞驻驕驰騅馲馽駇";
    internal static string LabelHelp = "魂鬸鬛鬅驲驕騢驟馾馹馓首駳鷸鷒鶢鵠鶄鵭鳣鲏鳇鲢鴞鴸騧喘喒喪嘫噞嘢鬡魻魕魆騠騀騢驈馳馲駇馗馶鷸鷅鶿鵨鷊鵺鳮鳊鲗鲸鴞鴺騡嗜喆喨噯嘊嘌鬵魰魇魋騡騄騲騋馞馦";
    internal static string LabelYes = "魒鬤鬈鬄驷驕騸騋香馲";
    internal static string LabelNo = "魒鬤鬈鬄驷驕騸騋香馺駕";
    internal static string LabelOk = "魒鬤鬈鬄驷驕騸騋馗馩駇馋";
    internal static string LabelSave = "鬴魰鬉鬎驶驟马驏馥";
    internal static string LabelLoad = "魦鬼鬕鬜騤騈驺騚駢";
    internal static string LabelNext = "魅鬵鬔鬄驼驃驧騑駶馓駝";
    internal static string LabelPrev = "鬪魠魁魆騥騋騿";
    internal static string LabelScore = "魠鬧鬮鬞驻驕驰騅馵馺駔";
    internal static string LabelTime = "鬪魠魁魆騥騋騢騖";
    internal static string LabelName = "魣鬤鬔魚騬驗驮驄馡";
    internal static string LabelLevel = "魠鬧鬮鬞驻驕驰騅馢馱駃";
    internal static string LabelCredits = "鬰魥魚鬘驰驓驭驅馲馯";
}
