/*
 * Mail data. NetMailData carries a version number with a list of MailData entries. MailReveiveData
 * pairs a mail id and an IsAll flag with a list of CommonItem.
 */
using UnityEngine;
using System.Collections.Generic;

public class NetMailData
{
    public int MailVersion { get; set; }

    public List<MailData> Mails { get; set; }
}
//---------------------------------------------
public class MailReveiveData
{
    public int IsAll { get; set; }

    public int MailId { get; set; }

    public List<CommonItem> Items { get; set; }
}

//--------------------------------------------邮件数据
public class MailData
{
    public int Id { get; set; }

    public int Type { get; set; }

    /// <summary>
    /// Stored as a plain int, not as a date type.
    /// </summary>
    public int AddTime { get; set; }

    public int ItemType { get; set; }

    public int ItemId { get; set; }

    public int Num { get; set; }
}
