public class dstBOOKS
{
	public dstBOOKS()
	{
	}
}
