using System;

namespace IXDARIA.Core.Forms;

/// <summary>
/// Класс описывающий свойства для компоненты к атрибуту класса
/// </summary>
public class ComponentAttribute : Attribute{
    /// <summary>
    /// Path defaults to an empty string when omitted. Name is the key the system uses to reach the
    /// component, and Text is what the left panel shows.
    /// </summary>
    public ComponentAttribute(string name, string text, string path = ""){
        Name = name;
        Text = text;
        Path = path;
    }

    /// <summary>
    /// Внутреннее имя компоненты. По данному имени осуществляется доступ к компоненте в системе
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Отображаемый текст. Под данным текютсом экомпонента будет отображаться в списке на левой панели
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// Путь, по которому необходимо разместить компоненту на левой панели
    /// </summary>
    public string Path { get; set; }
}
