namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// ProviderParseType을 상속한 클래스는 IParseProvider를 상속받아 다양하게 파라미터화된 관계.
    /// 이 인터페이스는 배열에서 꺼낸 데이터를 IParseProvider의 클래스로 변환할 때 어노테이션 부여하려고 만들었다.
    /// </summary>
    public interface IParseAnnotation : IParseProvider
    {
        /// <summary>
        /// Attaches an annotation string to a provider.
        /// </summary>
        string Annotation { get; set; }
    }
}
