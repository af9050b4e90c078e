/*
 * Builds randomized Japanese word problems about two or three quantities linked by a multiple and
 * a sum or difference. Each method picks a story variant from _random, draws numbers from a tuple
 * helper, and returns a Question文章題. That object is built from the text fragments, the stated
 * values with their units, and a formatted answer string. The answer is computed from the same
 * tuple fields as the stated values, so the question and its solution agree. The three-quantity
 * variants loop until the tuple passes range checks, and get和差算4年_差と割合3数の徹底Enumerator yields 10000
 * problems by dispatching random variant numbers.
 */
namespace BrabeZa
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	using 単位系;

	partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Builds a problem where the larger amount is a multiple of the smaller plus u more, with
		/// their gap given, in one of three stories. The three values fill, in order, the gaps
		/// between the four text fragments.
		/// </summary>
		private Question文章題 get和差算4年の徹底_差と割合2数3()
		{
			int m=_random.Next(3);
			switch(m){
				case 0:{
					string n;
					set男子の名前(out n);

					var t1=CreateTuple2数の和と倍率By倍(3,12,1,2,6,1);
					// u is added both to the larger answer and to the stated difference, so the
					// two move together. Example: with i小 4, i大 12, i差 8 and u 3, the text states
					// a difference of 11 and the answer reads 4 and 15.
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" "+ n+ "君はお父さんとクリを拾いました。お父さんは"+n + "君の"
						,"より","多いクリを拾いました。"+n+"君とお父さんの拾ったクリの差は",
						"です。2人はそれぞれ何個のクリを拾いましたか。"};
					return new Question文章題(t,new I単位Fraction[]{new 数え方(t1.i倍,EN単位名.倍),new 数え方(u,EN単位名.個)
						,new 数え方(t1.i差+u,EN単位名.個)},
						string.Format("{0}君{1}個 ,お父さん{2}個 ",n,t1.i小,t1.i大+u),IE小小小小,mEN文章題の条件
						);
				}
				case 1:{
					string n;
					set男子の名前(out n);

					var t1=CreateTuple2数の和と倍率By倍(3,12,1,2,6,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" "+ n+ "君と弟の持っているお金の差は","です。"+n + "君は弟の","より","多くもっています。2人はそれぞれいくら持っていますか。"};
					// The tuple amounts are scaled by 100 into yen, both here and in the answer.
					// The multiple is a ratio and stays unscaled. The value order differs from
					// case 0 because this text states the difference first.
					return new Question文章題(t,new 数え方[]{new 数え方((t1.i差+u)*100,EN単位名.円),new 数え方(t1.i倍,EN単位名.倍),new 数え方(u*100,EN単位名.円)},
						string.Format("{0}君{1}円 ,弟{2}円 ",n,(t1.i大+u)*100,t1.i小*100),IE小小小小,mEN文章題の条件
						);

				}case 2:default:{
					string n;
					set男子の名前(out n);

					var t1=CreateTuple2数の和と倍率By倍(3,8,1,2,5,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" "+ n+ "君とお父さんは魚釣りに行きました。お父さんは"+n + "君の","より",
						"多く釣りました。お父さんと"+n+"君の釣った魚の数の差は",
						"です。2人はそれぞれ何匹の魚を釣りましたか。"};
					return new Question文章題(t,new 数え方[]{new 数え方(t1.i倍,EN単位名.倍),new 数え方(u,EN単位名.匹),new 数え方(t1.i差+u,EN単位名.匹)},
						string.Format("{0}君{1}匹 ,お父さん{2}匹 ",n,t1.i小,t1.i大+u),IE小小小小,mEN文章題の条件
						);
				}
			}
		}
		/// <summary>
		/// Mirrors the previous method, but the larger side falls u short of the multiple. So u is
		/// subtracted from the larger answer and from the stated difference instead of added.
		/// </summary>
		private Question文章題 get和差算4年の徹底_差と割合2数4()
		{
			int m=_random.Next(3);
			switch(m){
				case 0:{
					string n,nd;
					set男子の名前(out n,out nd);

					var t1=CreateTuple2数の和と倍率By倍(3,10,1,2,10,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" "+ n+ "君は"+nd+"君とゲームをしました。"+n + "君の得点は"+
						nd+"君の得点の","よりも","低く、2人の得点の差は","でした。2人の得点はそれぞれ何点でしたか。"};
					// Scores are scaled by 10, and n takes the larger score (i大-u)*10 while nd
					// takes i小*10.
					return new Question文章題(t,new 数え方[]{new 数え方(t1.i倍,EN単位名.倍),new 数え方(u*10,EN単位名.点),
						new 数え方((t1.i差-u)*10,EN単位名.点)},string.Format("{0}君{1}点 ,{2}君{3}点 ",n,(t1.i大-u)*10,nd,t1.i小*10),
						IE小小小小,mEN文章題の条件);
				}
				case 1:{
					string n,nd;
					set女子の名前(out n,out nd);

					var t1=CreateTuple2数の和と倍率By倍(3,10,1,2,10,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" "+ n+ "さんはお母さんとギョウザを作りました。お母さんは"+n + "さんの",
						"よりも","少ないギョウザを作りました。2人の作ったギョウザの差は","です。"+n+"さんは何個のギョウザを作りましたか。"};
					return new Question文章題(t,new 数え方[]{new 数え方(t1.i倍,EN単位名.倍),new 数え方(u,EN単位名.個),
						new 数え方(t1.i差-u,EN単位名.個)},string.Format("{0}さん{1}個 ,お母さん{2}個 ",n,t1.i小,t1.i大-u),
						IE小小小小,mEN文章題の条件);
				}default:{
					// This variant uses no names: tank A holds i大-u litres and tank B holds i小.
					// The first value is A's excess over B, i差-u.
					var t1=CreateTuple2数の和と倍率By倍(3,10,1,2,10,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" 水そうＡには水そうＢよりも","多い水が入っています。水そうＡの水は水そうＢの水の",
						"よりも","少ないです。2つの水そうにはそれぞれ何Lの水が入っていますか。"};
					return new Question文章題(t,new 数え方[]{new 数え方(t1.i差-u,EN単位名.Liters),new 数え方(t1.i倍,EN単位名.倍),new 数え方(u,EN単位名.Liters)},
						string.Format("水そうＡ{0}L ,水そうＢ{1}L ",t1.i大-u,t1.i小),IE小小小小,mEN文章題の条件);
				}
			}
		}
		/// <summary>
		/// Builds sum-based variants: a total, a multiple and an offset u. The total moves by u in
		/// the same direction as the larger share.
		/// </summary>
		private Question文章題 get和差算4年の徹底_差と割合2数5()
		{
			// Next(4) gives 0 to 3. Case 3 is written after default but still catches m 3, so
			// default only runs for m 2.
			int m=_random.Next(4);
			switch(m){
				case 0:{
					var t1=CreateTuple2数の和と倍率By倍(3,10,1,2,9,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" 水そうの中に赤い金魚と黒い金魚が合わせて","います。赤い金魚は黒い金魚の",
						"より","多くいます。赤と黒の金魚を分けるとそれぞれ何匹になりますか。"};
					return new Question文章題(t,new 数え方[]{new 数え方(t1.i和+u,EN単位名.匹),new 数え方(t1.i倍,EN単位名.倍),new 数え方(u,EN単位名.匹)},
						string.Format("赤い金魚{0}匹 ,黒い金魚{1}匹 ",t1.i大+u,t1.i小)
						,IE小小小小,mEN文章題の条件);
				}
				case 1:{
					string n,nd;
					set女子の名前(out n,out nd);

					var t1=CreateTuple2数の和と倍率By倍(3,10,1,2,6,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" ","あります。これをＡとＢの2人で分けます。Ａの取り分がＢの取り分の",
						"より","多くなるように分けると、ＡとＢはそれぞれいくらもらうことにができますか。"};
					return new Question文章題(t,new 数え方[]{new 数え方((t1.i和+u)*100,EN単位名.円),new 数え方(t1.i倍,EN単位名.倍),new 数え方(u*100,EN単位名.円)},
						string.Format("Ａ{0}円 ,Ｂ{1}円 ",(t1.i大+u)*100,t1.i小*100),IE小小小小,mEN文章題の条件
						);
				}
				default:{
					string n;
					set男子の名前(out n);

					// Regenerates until the remaining string length, i大-u, is under 120 cm. A
					// continue inside do-while(true) starts a new draw, and the fragment array
					// built for a rejected tuple is discarded.
					do{
						var t1=CreateTuple2数の和と倍率By倍(3, 12,10,2, 6,1);
						int u=Assist.Next(_random,1,t1.i小,1);
						IEnumerable<string> t=new string[]{" "+ n+ "君は、長さが","のひもを切って短いほうを弟にあげました。残ったひもの長さは弟のひもの","より",
							"短いです。"+n+ "君と弟の持っているひもはそれぞれ何cmですか。"};
						if(120<=t1.i大-u) continue;
						// The given rope length is i和-u, the same shift applied to n's answer
						// i大-u.
						return new Question文章題(t,new I単位Fraction[]{new 数え方(t1.i和-u,EN単位名.CentiMeter),new 数え方(t1.i倍,EN単位名.倍),new 数え方(u,EN単位名.CentiMeter)},
							string.Format("{0}君{1}cm ,弟{2}cm ",n,t1.i大-u,t1.i小)
							,IE小小小小,mEN文章題の条件);
					}while(true);
				}
				case 3:{
					string n,nd;
					setランダムな名前(getRandom池の中,out n,out nd);

					var t1=CreateTuple2数の和と倍率By倍(3,10,1,2,9,1);
					int u=Assist.Next(_random,1,t1.i小,1);
					IEnumerable<string> t=new string[]{" 池の中に"+ n+ "と"+nd+"が合わせて","います。"+n + "は"+nd+"の",
						"より","少ないです。"+n+"と"+nd+"はそれぞれ何匹ですか。"};
					// Here the first creature is u fewer than the multiple, so both the total and
					// its answer subtract u.
					return new Question文章題(t,new 数え方[]{new 数え方(t1.i和-u,EN単位名.匹),new 数え方(t1.i倍,EN単位名.倍),
						new 数え方(u,EN単位名.匹)},
						string.Format("{0}{1}匹 ,{2}{3}匹 ",n,t1.i大-u,nd,t1.i小)
						,IE小小小小,mEN文章題の条件);
				}
			}
		}
		IEnumerable<Question文章題> get和差算4年_差と割合3数の徹底Enumerator()
		{
			// Variant numbers 0 to 6 come from the RandomTable, and each maps to one generator
			// through get和差算4年の徹底_差と割合3数の問題.
			var _rndTable=new RandomTable<int>(Enumerable.Range(0,7));
			for(int _count=0,_max=10000;_count<_max;_count++){
				yield return get和差算4年の徹底_差と割合3数の問題(_rndTable.Next());
			}
		}
		Question文章題 get和差算4年の徹底_差と割合3数の問題(int pNumber)
		{
			// Case 0 shares its branch with default, so any out-of-range number produces a 和と倍
			// problem.
			switch(pNumber){
				case 0:default:return get和差算4年の徹底_差と割合3数_和と倍();
				case 1:return get和差算4年の徹底_差と割合3数_和と倍倍();
				case 2:return get和差算4年の徹底_差と割合3数_差と倍1();
				case 3:return get和差算4年の徹底_差と割合3数_差と倍2();
				case 4:return get和差算4年の徹底_差と割合3数_倍と差1();
				case 5:return get和差算4年の徹底_差と割合3数_倍と差2();
				case 6:return get和差算4年の徹底_差と割合3数_倍と差3();
			}
		}
		/// <summary>
		/// Builds problems with three quantities given by their total and by A and B each as a
		/// multiple of C. The ABC or BAC state is picked with even odds and passed to the tuple
		/// helper.
		/// </summary>
		private Question文章題 get和差算4年の徹底_差と割合3数_和と倍()
		{
			int m=_random.Next(3);
			switch(m){
				case 0:{
					string n,nd,nt;
					setランダムな名前(getRandom池の中,out n,out nd,out nt);

					do{
						var t=createTuple3数の和差By倍(2, 12, 1, 2,7, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						// Rejects tuples whose multiples of C add to more than 10 or whose total
						// is under 10, then draws again.
						if(10<t.get倍Cの合計 || t.i和ABC<10)continue;
						IEnumerable<string> t1=new string[]{" 池の中に"+ n+ "と"+nd+"と"+nt+"が合わせて","います。"+n + "の数は"+nt+"の",
							"で"+nd+"の数は"+nt+"の","です。"+n+"と"+nd+"と"+nt+"は、それぞれ何匹いますか。"};
						return new Question文章題(t1,new 数え方[]{new 数え方(t.i和ABC,EN単位名.匹),new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("{0}{1}匹 ,{2}{3}匹 ,{4}{5}匹",n,t.iA,nd,t.iB,nt,t.iC),IE小小小小,mEN文章題の条件);
					}while(true);
				}
				case 1:{
					string n,nd,nt;
					setランダムな名前(getRandomお菓子個,out n,out nd,out nt);

					do{
						var t=createTuple3数の和差By倍(2, 12, 1, 2,7, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						if(10<t.get倍Cの合計 || t.i和ABC<10)continue;
						IEnumerable<string> t1=new string[]{" "+ n+ "と"+nd+"と"+ nt + "が合わせて","あります。"+n +
							"の数は"+nt+"の","で"+nd+"の数は"+nt+"の","です。3種類のお菓子はそれぞれ何個ありますか。"};
						return new Question文章題(t1,new I単位Fraction[]{new 数え方(t.i和ABC,EN単位名.個),
							new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.get倍BC,EN単位名.倍)}
						,
						string.Format("{0}{1}個 ,{2}{3}個 ,{4}{5}個",n,t.iA,nd,t.iB,nt,t.iC),IE小小小小,mEN文章題の条件
						);
					}while(true);
				}
				default:{
					string n,nd,nt;
					set女子の名前(out n,out nd,out nt);

					do{
						var t=createTuple3数の和差By倍(2, 12, 5, 2,7, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						// Adds an upper cap so the ribbon total stays at most 199 cm.
						if(10<t.get倍Cの合計 || t.i和ABC<10 || 199<t.i和ABC)continue;
						IEnumerable<string> t1=new string[]{" ","のひもを切って3人の女の子で分けました。"+n + "さんは"+nt+"さんの",
							"の長さの、"+nd+"さんは"+nt+"さんの","の長さのリボンをもらいました。3人がもらったひもの長さはそれぞれ何cmですか。"};
						return new Question文章題(t1,new I単位Fraction[]{new 数え方(t.i和ABC,EN単位名.CentiMeter),new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("{0}さん{1}cm ,{2}さん{3}cm ,{4}さん{5}cm",n,t.iA,nd,t.iB,nt,t.iC),IE小小小小,mEN文章題の条件
						);
					}while(true);
				}
			}
		}
		/// <summary>
		/// Builds chained-multiple problems where A is a multiple of B and B a multiple of C, with
		/// the total given.
		/// </summary>
		Question文章題 get和差算4年の徹底_差と割合3数_和と倍倍()
		{
			int m=_random.Next(3);
			switch(m){
				case 0:{
					do{
						var t=createTuple3数の和差By倍倍(2, 12, 5, 2,6, Generator応用問題.ABCの状態.ABC);
						// Keeps the combined multiples at most 11 and the sugar total at most 550
						// g.
						if(t.get倍AB倍BCの合計>11 || 550<t.i和ABC)continue;
						IEnumerable<string> t1=new string[]{" Ａ,Ｂ,Ｃの3つのビンに砂糖が合わせて",
							"入っています。ビンＡにはビンＢの","の砂糖が、ビンＢにはビンＣの","の砂糖が入っています。"+
							"Ａ,Ｂ,Ｃの3つのビンには、それぞれ何gの砂糖が入っていますか。"};
						return new Question文章題(t1,new 数え方[]{new 数え方(t.i和ABC,EN単位名.Grams),new 数え方(t.get倍AB,EN単位名.倍),
							new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("ビンＡ{0}g ,ビンＢ{1}g ,ビンＣ{2}g",t.iA,t.iB,t.iC),IE小小小小,mEN文章題の条件
						);
					}while(true);
				}
				case 1:{
					string n;
					set男子の名前(out n);

					do{
						// In the BAC state the text makes n (A) a multiple of the mother (C) and
						// the father (B) a multiple of n. That is why this case reads 倍AC and 倍BA
						// and caps the father's count iB at 33.
						var t=createTuple3数の和差By倍倍(2, 12, 1, 2,6,Generator応用問題.ABCの状態.BAC);
						if(t.get倍AC倍BAの合計>11 || t.iB>33)continue;
						IEnumerable<string> t1=new string[]{" "+ n+ "君はお父さんとお母さんとギョウザを食べました。"+n + "君はお母さんの",
							"の、お父さんは"+n+"君の","のギョウザを食べました。3人で食べたギョウザの合計は",
							"です。3人はそれぞれ何個のギョウザを食べましたか。"};
						return new Question文章題(t1,new 数え方[]{new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.get倍BA,EN単位名.倍),new 数え方(t.i和ABC,EN単位名.個)},
							string.Format("{0}君{1}個 ,お父さん{2}個 ,お母さん{3}個",n,t.iA,t.iB,t.iC),IE小小小小,mEN文章題の条件
							);
					}while(true);
				}
				default:{
					string n,nd,nt;
					set男子の名前(out n,out nd,out  nt);

					do{
						var t=createTuple3数の和差By倍倍(2, 12, 1, 2,6,Generator応用問題.ABCの状態.ABC);
						if(t.get倍AB倍BCの合計>11 || t.i和ABC>110)continue;
						IEnumerable<string> t1=new string[]{" 赤,青,白の3色の色画用紙が合わせて","あります。赤は青の","、青は白の","あります。3色の色画用紙はそれぞれ何枚ありますか。"};
						return new Question文章題(t1,new 数え方[]{new 数え方(t.i和ABC,EN単位名.枚),new 数え方(t.get倍AB,EN単位名.倍),new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("赤{0}枚 ,青{1}枚 ,白{2}枚",t.iA,t.iB,t.iC),IE小小小小,mEN文章題の条件
						);
					}while(true);
				}
			}
		}
		/// <summary>
		/// Builds problems where A is a multiple of C with their gap stated, and B is another
		/// multiple of C.
		/// </summary>
		Question文章題 get和差算4年の徹底_差と割合3数_差と倍1()
		{
			int m=_random.Next(3);
			switch(m){
				case 0:{
					string n,nd,nt,ndd;
					set男子の名前(out n,out nd,out  nt);
					setランダムな名前(getRandom枚,out ndd);

					do{
						var t=createTuple3数の和差By倍(3, 13, 1, 3,7, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						// Besides the multiple cap, the total must be at least 15.
						if(10<t.get倍Cの合計 || t.i和ABC<15)continue;

						IEnumerable<string> t1=new string[]{" "+ n+ "君,"+nd+"君,"+nt+"君の3人が"+ndd+"を持っています。"+
							n + "君は、"+nt+ "君の","の"+ndd+"を持っていて、2人の"+ndd+
							"の差は","です。"+nd+ "君は、"+nt+"君の","の"+ndd+"を持っています。3人はそれぞれ何枚の"+ndd+"を持っていますか。"};
						return new Question文章題(t1,new I単位Fraction[]{new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.i差AC,EN単位名.枚),new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("{0}君{1}枚,{2}君{3}枚,{4}君{5}枚",n,t.iA,nd,t.iB,nt,t.iC),IE小小小小,mEN文章題の条件
							);
					}while(true);
				}
				case 1:{
					string n,nd,nt;
					set女子の名前(out n,out nd,out  nt);

					do{
						var t=createTuple3数の和差By倍(3,10, 1, 3,6, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						// Names map to tuple fields in a rotated order: n is B, nd is C and nt is
						// A. This fits a text where both n and nt are multiples of nd. The answer
						// string follows that mapping, and A and B are each capped at 25 books.
						if(10<t.get倍Cの合計 || 25<t.iA || 25<t.iB)continue;
						IEnumerable<string> t1=new string[]{"夏休みに"+n+"さんは"+nd + "さんの","の本を読みました。また、"+nt+"さんは"+nd+"さんの",
							"の本を読み、2人のよんだ本の差は","でした。3人が夏休みに読んだ本はそれぞれ何冊でしたか。"};
						return new Question文章題(t1,new 数え方[]{new 数え方(t.get倍BC,EN単位名.倍),new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.i差AC,EN単位名.冊)},
							string.Format("{0}さん{1}冊,{2}さん{3}冊,{4}さん{5}冊",n, t.iB,nd,t.iC,nt,t.iA),IE小小小小,mEN文章題の条件
							);
					}while(true);
				}
				default:{
					do{
						var t=createTuple3数の和差By倍(2, 12, 1, 3,7, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						// Pages are the tuple scaled by 5: the gap is given as i差AC*5 and the
						// answer as i和ABC*5. The multiples stay unscaled, and the unit is None
						// because the text already says ページ. The unscaled total is capped at 80,
						// so a book has at most 400 pages.
						if(10<t.get倍Cの合計 || t.i和ABC>80)continue;
						IEnumerable<string> t1=new string[]{" ある本を3日間で読みました。2日目は1日目よりも",
							"ページ多く読み、1日目の","読み進めました。3日目に1日目の","のページを読んだところで、本を読み終わりました。この本は何ページでしたか。"};
						return new Question文章題(t1,new 数え方[]{new 数え方(t.i差AC*5,EN単位名.None),new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("{0}ページ",t.i和ABC*5),IE小小小小,mEN文章題の条件
							);
					}while(true);
				}
			}
		}
		/// <summary>
		/// Builds problems like 差と倍1, except both other people are described relative to the middle
		/// person.
		/// </summary>
		Question文章題 get和差算4年の徹底_差と割合3数_差と倍2()
		{
			int m=_random.Next(3);
			switch(m){
				case 0:{
					string n,nd,nt;
					set男子の名前(out n,out nd,out  nt);

					do{
						var t=createTuple3数の和差By倍(2, 12, 1, 3,9, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						if(t.i和ABC<20 || t.i和ABC>200)continue;

						IEnumerable<string> t1=new string[]{" "+ n+ "君,"+nd+"君,"+nt+"君の3人がクリ拾いをしました。"+ n + "君は"+nd+
							"君の","のクリを拾い、その差は","でした。また、"+nt+"君は"+nd+"君","のクリを拾いました。３人はそれぞれ何個のクリを拾いましたか。"};
						// The answer maps n to A, nd to C and nt to B, because both n and nt are
						// measured against nd.
						return new Question文章題(t1,new I単位Fraction[]{new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.i差AC,EN単位名.個),new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("{0}君{1}個 ,{2}君{3}個 ,{4}君{5}個",n,t.iA,nd,t.iC,nt,t.iB),IE小小小小,mEN文章題の条件
						);
					}while(true);
				}case 1:{
					string n,nd,nt;
					set女子の名前(out n,out nd,out  nt);

					do{
						// This variant has no rejection check, so the first tuple drawn is always
						// used.
						var t=createTuple3数の和差By倍(2, 10, 5,3,9, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						IEnumerable<string> t1=new string[]{" "+ n+ "さん,"+nd+"さん,"+nt+"さんの3人でゲームをしました。"+ n +"さんの得点は"+nd+ "さんの","で、"+nd+"さんより","多いです。"+
							nt+"さんの得点は"+nd+"さんの","です。3人の得点はそれぞれ何点ですか。"};
						return new Question文章題(t1,new I単位Fraction[]{new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.i差AC,EN単位名.点),new 数え方(t.get倍BC,EN単位名.倍)},
							string.Format("{0}さん{1}点 ,{2}さん{3}点 ,{4}さん{5}点",n,t.iA,nd,t.iC,nt,t.iB),IE小小小小,mEN文章題の条件
							);
					}while(true);
				}
				default:{
					do{
						// The third argument is drawn from 2 to 4, since Next's upper bound is
						// exclusive. Ａ is C, Ｂ is B and Ｃ is A, so the answer lists iC, iB, iA,
						// and the total is capped at 200.
						var t=createTuple3数の和差By倍(2, 12, _random.Next(2,5),3,10, _random.Next(2)==0? ABCの状態.ABC:ABCの状態.BAC);
						if(200<t.i和ABC)continue;
						IEnumerable<string> t1=new string[]{" Ａ,Ｂ,Ｃの3つの数があります。ＢはＡの","です。ＣはＡの","で、ＣはＡよりも","大きい数です。Ａ,Ｂ,Ｃはそれぞれいくつですか。"};
						return new Question文章題(t1,new I単位Fraction[]{new 数え方(t.get倍BC,EN単位名.倍),new 数え方(t.get倍AC,EN単位名.倍),new 数え方(t.i差AC,EN単位名.None)},
							string.Format("Ａ{0} ,Ｂ{1} ,Ｃ{2}",t.iC,t.iB,t.iA),IE小小小小,mEN文章題の条件
						);
					}while(true);
				}
			}
		}
	}
}
