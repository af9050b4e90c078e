/*
 * Serves as the abstract base for figure problems. Subclasses supply the answer, the problem
 * values in output order, the target quantity, the figure name and the drawing itself. This base
 * takes its value and unit from Answer. It writes the caption by pairing each label from
 * Str計算記号Enumerator with the value at the same position. It also provides static helpers that
 * scale rectangles and shift points along an oblique projection for solid figures.
 */
using System;
using 単位系;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Globalization;


namespace BrabeZa
{
  /// <summary>図形問題の抽象基底クラス</summary>
  [Serializable]
	internal abstract class ABQuestion図形問題 : ABQuestion問題, I単位Decimal
	{
		#region Field

		internal const string str正方形="正方形";
		internal const string str長方形="長方形";
		internal const string strひし形="ひし形";
		internal const string str変形ひし形="四角形";
		internal const string str平行四辺形="平行四辺形";
		internal const string str三角形="三角形";
		internal const string str台形="台形";
		internal const string str円="円";
		internal const string str扇形="扇形";
		internal const string str立方体="立方体";
		internal const string str直方体="直方体";
		internal const string str四角柱="四角柱";
		internal const string str円柱="円柱";
		internal const string str円錐="円錐";
		internal const string str三角錐="三角錐";
		internal const string str四角錐="四角錐";

		internal const string str高さ="高さ";
		internal const string str底辺="底辺";
		internal const string str面積="面積";
		internal const string str体積="体積";
		internal const string str表面積="表面積";
		internal const string str側面積="側面積";
		internal const string str上底="上底";
		internal const string str下底="下底";
		internal const string str対角線="対角線";
		internal const string str外周="外周";
		internal const string str半径="半径";
		internal const string str直径="直径";
		internal const string str円周="円周";


		/// <summary>
		/// Used by Get寸法の出力幅, which multiplies a half-width character count by this pixel width.
		/// </summary>
		internal static int chr半角文字の幅11=11;
		internal static int chr半角文字の高さ25=25;

		/// <summary>
		/// These widths are passed to the drawing calls in AddTuple図形の説明 so they can measure each
		/// label and value.
		/// </summary>
		internal static int font図説12黒用の全角文字幅=17;
		internal static int font図説12黒用の半角文字幅=10;
		internal static int font図説12黒用の文字の高さ=17;



		/// <summary>投影角度</summary>
		internal static 角度 r投影角度=new 角度(48);


		internal static int i図形マージン上=15;

		internal static int i図形マージン左=15;

		/// <summary>
		/// AddTuple図形の説明 passes this as the font/colour argument for every caption string.
		/// </summary>
		internal static int font図説12黒用=18;

		/// <summary>線色</summary>
		internal static int color線色黒用=0;



		/// <summary>投影時の奥行の縮尺</summary>
		protected static double d投影時の奥行の縮尺=0.7;

		#endregion






		#region Method

		/// <summary>問題の解 ( キロ単位の場合は I単位Decimal で与える ) </summary>
		public abstract I単位Decimal Answer{get;}

		/// <summary>問題の値を出力する順番の IEnumerable&lt;I単位Decimal&gt; を返す</summary>
		internal abstract IEnumerable<I単位Decimal> Get問題の値Enumerator();

		/// <summary>求積対象 ( 面積・体積・表面積・円周・外周 のいずれか ) を返す</summary>
		public abstract string Get求積対象{get;}

		/// <summary>図形の名前 ( 長方形・直角三角形・立方体・直方体 などなど ... ) を返す</summary>
		public abstract string Get図形の名前{get;}

		// Property

		/// <summary>問題の値の成分を数量として返す</summary>
		public decimal GetValue{get{return Answer.GetValue;}}	
	

		/// <summary>この要素の 単位名 を取得する</summary>
		public EN単位名 Get単位{get{return Answer.Get単位;}}
	

		/// <summary>単位文字列 ( 単位名の文字列 )</summary>
		public string Get単位文字列{get{return 単位拡張.Get単位文字列(Get単位);}}



		// Constructor

		#region ABQuestion図形問題() コンストラクタ
		protected ABQuestion図形問題()
		{

		}
		#endregion



		// Method

		/// <summary>この図形問題の値を文字列 ( 例 半径 半径1m) で取得する</summary>
		public override string ToString()
		{
			// The result reads like "[name]：…", with the problem-and-answer text coming from
			// Get問題と解AsString.
			return string.Format(CultureInfo.CurrentCulture,"[{0}]：{1}",Get図形の名前,Get問題と解AsString);
		}


		public abstract void AddTuple図形(int pFontColor,Rectangle pRectangle,DrawItems pDrawItems);


		/// <summary>問題図の値の文字列 ( 縦1m,横3m 等) を生成する</summary>
		public void AddTuple図形の説明(int rectX,int rectY,DrawItems pDrawItems)
		{
			// The caption always uses this fixed value, independent of whatever colour a subclass
			// uses in AddTuple図形.
			int _pFontColor=ABQuestion図形問題.font図説12黒用;

			// 例 縦1m,横3m, 等というような部分を生成する
			IEnumerable<Tuple<string,I単位Decimal>> _IEはつけや=Str計算記号Enumerator().Zip(Get問題の値Enumerator(),(kigou,val) => new Tuple<string,I単位Decimal>(kigou,val));


			// Zip stops at the shorter sequence, so surplus labels or values are dropped. The
			// query is lazy: Foreach and the later Any() each enumerate both sources again. Each
			// pair advances rectX by the label width, a 3-pixel gap and the value width, so the
			// items sit left to right.
			_IEはつけや.Foreach(_tuple => {
				rectX+=pDrawItems.Add文字列Get半角と全角の文字の出力幅(_pFontColor,ABQuestion図形問題.font図説12黒用の半角文字幅,ABQuestion図形問題.font図説12黒用の全角文字幅,_tuple.Item1,rectX,rectY);
				rectX+=3;
				rectX+=pDrawItems.Add寸法値(_pFontColor,ABQuestion図形問題.font図説12黒用の半角文字幅,_tuple.Item2,rectX,rectY);});



			// 上記で横に「縦1cm、横1cm。」というような文字列を生成した。
			// 後の文字列は、その後ろにもう一個追加すれば良く、この文では図形名を加えている。
			if(_IEはつけや.Any() && !String.IsNullOrEmpty(Get図形の名前)){
				// Appends "の" plus the figure name right after the last value, so the result reads
				// like "縦1cm横2cmの長方形".
				pDrawItems.Add文字列(_pFontColor,"の" + Get図形の名前,rectX,rectY);
				return;}

			// Reached when there are no pairs or the name is empty; with no pairs rectX is still
			// the caller's starting X.
			pDrawItems.Add文字列(_pFontColor,Get図形の名前,rectX,rectY);
		}


		#region GetIEnumerable<T> 寸法値や投影座標などなどのメソッド

		/// <summary>与えられた寸法文字列の出力幅を取得する。</summary>
		protected static int Get寸法の出力幅(I単位Decimal pI単位)
		{
			// Width is the half-width length of the trimmed number followed by the unit text,
			// times 11; a string counted as 4 half-width characters gives 44 pixels.
			return Assist.Get文字列の半角文字長(単位拡張.GetStringTrimDecimal(pI単位.GetValue) + 単位拡張.Get単位文字列(pI単位.Get単位))*chr半角文字の幅11;
		}




		/// <summary>与えられた幅と高さから、長さの限界を基準長さとして図形の縦横の大きさを得る</summary>
		protected static Tuple<int,int> Get図形の幅と高さ(decimal p幅,decimal p高さ,int p基準長さ)
		{
			// The longer side gets p基準長さ and the other side keeps the aspect ratio, truncated:
			// width 30, height 20, base 120 gives (120, 80); width 20, height 30 gives (80, 120).
			if(p幅 == p高さ){return new Tuple<int,int>(p基準長さ,p基準長さ);}
			if(p幅  > p高さ){return new Tuple<int,int>(p基準長さ,(int)(p基準長さ * (p高さ / p幅)));}
										return new Tuple<int,int>((int)(p基準長さ * (p幅 / p高さ)),p基準長さ);
		}


		/// <summary>3つの整数値と、図形の基準サイズから、標準化された大きさを得る。</summary>
		protected static IEnumerable<int> Get図形のサイズの標準化(decimal p縦 ,decimal p横 ,decimal p高さ ,int p基準長さ)
		{
			var _m縦 = p縦;
			var _m横 = p横;
			var _m高さ = p高さ;
			// The largest dimension maps to p基準長さ: 3, 4, 6 with base 120 yield 60, 80, 120. If all
			// three are zero, the decimal division throws once the sequence is enumerated.
			decimal _max = Math.Max(_m縦,Math.Max(_m横,_m高さ));
			yield return (int)((decimal)p基準長さ*(_m縦/_max));
			yield return (int)((decimal)p基準長さ*(_m横/_max));
			yield return (int)((decimal)p基準長さ*(_m高さ/_max));
		}


		/// <summary>decimalのIEnumerableから、各要素を図形のサイズとして標準化してintのIEnumerableにして返す</summary>
		protected static IEnumerable<int> Get図形のサイズの標準化(IEnumerable<decimal> pIE,int p基準長さ)
		{
			// Runs on the first enumeration. An empty sequence makes Max throw, and pIE is
			// enumerated twice, once for Max and once for the loop.
			decimal _max = pIE.Max();
			foreach(decimal _val in pIE){
				yield return (int)((decimal)p基準長さ*(_val/_max));}	
		}



		#endregion



		#region Get図形の投影を図形の原点から生成する方法 ( 立方体、円柱など、立体図形全般に使用 )



		#region Get縮尺変換と原点指定メソッド


		/// <summary>立方体・直方体・四角柱などの図形の投影時に使用する「奥行の原点」座標を用いて、pRect構造体での図を拡大縮小する</summary>
		protected static Rectangle Get縮尺変換と原点指定(Rectangle pRct,Fraction p縮尺,int p原点X,int p原点Y)
		{	
			// Each coordinate is multiplied before it is divided, so integer division truncates
			// only once: X=10 at scale 2/3 gives 20/3 = 6 before the origin is added. Dividing
			// first would give 0.
			return new Rectangle
			(
				pRct.X*p縮尺.Get分子/p縮尺.Get分母 + p原点X,
				pRct.Y*p縮尺.Get分子/p縮尺.Get分母 + p原点Y,
				pRct.Width*p縮尺.Get分子/p縮尺.Get分母,
				pRct.Height*p縮尺.Get分子/p縮尺.Get分母
			);
		}



		/// <summary>立方体・円柱など、図形の投影を図形の原点から生成するメソッドで使用する</summary>
		protected static Rectangle Get縮尺変換(Rectangle pRct,Fraction p縮尺)
		{	
			// Same scaling as Get縮尺変換と原点指定 but without any origin offset.
			return new Rectangle
			(
				pRct.X*p縮尺.Get分子/p縮尺.Get分母,
				pRct.Y*p縮尺.Get分子/p縮尺.Get分母,
				pRct.Width*p縮尺.Get分子/p縮尺.Get分母,
				pRct.Height*p縮尺.Get分子/p縮尺.Get分母
			);
		}


		#endregion


		#region get投影座標()で投影ずらせ寸法を得るメソッド


		/// <summary>奥行を p投影角度 方向へ伸ばして、奥行の原点を投影した座標を返します。奥行の寸法は奥行の大きさに示します。 </summary>
		protected static Point get投影座標(int p奥行の原点X,int p奥行の原点Y,int p奥行の大きさ,int p投影角度)
		{
			// Depth is shortened to 70% before projection, so depth 100 gives 70; at 48 degrees
			// this moves the point by (46, -52). Y is negated because screen Y grows downward, so
			// the depth edge rises up and to the right.
			int _length投影寸法=(int)(p奥行の大きさ*ABQuestion図形問題.d投影時の奥行の縮尺);
			double _radian角度=(new 角度(p投影角度)).Asラジアン;
		
			return new Point
			(
				p奥行の原点X + (int)(Math.Cos(_radian角度)*_length投影寸法 ),
				p奥行の原点Y + (int)(Math.Sin(_radian角度)*_length投影寸法 *-1)
			);
		}



		/// <summary>各Pointを p投影角度 方向へ投影した座標を IEnumerable&lt;Point&gt; に格納して返します。 </summary>
		protected IEnumerable<Point> get投影座標(IEnumerable<Point> pIEPoints,int p奥行の大きさ,int p投影角度)
		{
			// The offset is computed once and added to every point lazily as the sequence is read.
			int _length投影寸法=(int)(p奥行の大きさ*ABQuestion図形問題.d投影時の奥行の縮尺);
			double _radian角度=(new 角度(p投影角度)).Asラジアン;
        
			foreach(Point _p in pIEPoints){
            yield return new Point(
				_p.X + (int)(Math.Cos(_radian角度)*_length投影寸法),
				_p.Y + (int)(Math.Sin(_radian角度)*_length投影寸法*-1));}
		}



		/// <summary>立方体・円柱など、各図形の投影を行うメソッドで使用する</summary>
		protected static	Point get投影座標(int p奥行の原点X,int p奥行の原点Y,int p奥行の大きさ)
		{
			int _length投影寸法=(int)(p奥行の大きさ*ABQuestion図形問題.d投影時の奥行の縮尺);
			// Same as the four-argument overload but uses the shared r投影角度 instead of a
			// caller-supplied angle.
			double _radian角度=ABQuestion図形問題.r投影角度.Asラジアン;

			return new Point(p奥行の原点X + (int)(Math.Cos(_radian角度)*_length投影寸法 ),p奥行の原点Y + (int)(Math.Sin(_radian角度)*_length投影寸法 *-1));
		}



		#endregion


		#region get投影枠()で投影枠を得るメソッド
		/// <summary>奥行を p投影角度 方向へ伸ばして、投影した位置とずれ幅を Rectangle で返します。奥行の寸法は奥行の大きさに示します。 </summary>
		protected static Rectangle get投影枠(int p奥行の原点X,int p奥行の原点Y,int p奥行の大きさ,int p投影角度)
		{
			int _length投影寸法=(int)(p奥行の大きさ*ABQuestion図形問題.d投影時の奥行の縮尺);

			double _radian角度=(new 角度(p投影角度)).Asラジアン;

			int _cos=(int)(Math.Cos(_radian角度)*_length投影寸法 );
			int _sin=(int)(Math.Sin(_radian角度)*_length投影寸法 *-1);
			
			// Width and Height carry the signed offsets themselves, not a size; for angles between
			// 0 and 180 degrees Height comes out negative or zero.
			return new Rectangle(p奥行の原点X + _cos,p奥行の原点Y + _sin,_cos,_sin);
		}
		#endregion





		#endregion



		#endregion

	}
}
