/// <summary>
/// Message基类，是Command,Mediator,Proxy之间的通讯载体。
/// </summary>
public class Message : IMessage
{
    private string m_name;
    private string m_type;
    private object m_body;

    /// <summary>
    /// Name is fixed at construction; Body and Type can be changed later.
    /// </summary>
    public Message(string name)
    {
        m_name = name;
        m_body = null;
        m_type = null;
    }

    public Message(string name, object body)
    {
        m_name = name;
        m_body = body;
        m_type = null;
    }

    public Message(string name, object body, string type)
    {
        m_name = name;
        m_body = body;
        m_type = type;
    }

    /// <summary>
    /// A null body or type prints as the text null, e.g. "Notification Name:
    /// X\nBody:null\nType:null".
    /// </summary>
    public override string ToString()
    {
        string msg = "Notification Name: " + Name;
        msg += "\nBody:" + ((this.Body == null) ? "null" : this.Body.ToString());
        msg += "\nType:" + ((this.Type == null) ? "null" : this.Type);
        return msg;
    }

    public virtual string Name
    {
        get { return m_name; }
    }

    public virtual object Body
    {
        get { return m_body; }
        set { m_body = value; }
    }

    public virtual string Type
    {
        get { return m_type; }
        set { m_type = value; }
    }
}
